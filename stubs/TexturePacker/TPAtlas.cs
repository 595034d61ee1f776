/*
 * Stand-in for the outside TexturePacker atlas reader (not its code). An atlas is a set of named
 * textures; with no packed sheets here, every name gives a blank 100 by 100 placeholder texture,
 * made once per name and kept.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TexturePacker
{
    /// <summary>Scene sc01's scripts name this namespace; the atlas class itself is global.</summary>
    internal static class NamespaceMarker { }
}

public class TPAtlas
{
    readonly Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();

    public Texture2D getUnityTexture(string name)
    {
        Texture2D texture;
        if (!textures.TryGetValue(name, out texture))
            textures[name] = texture = new Texture2D(100, 100) { name = name };
        return texture;
    }
}

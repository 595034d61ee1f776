/*
 * A button with a text title whose sprite and title colour follow its state: normal, hover,
 * pressed and inactive. An inactive button keeps its inactive look whatever the pointer does.
 */
using UnityEngine;

public enum En_typeFontTemplate { arial_font }

/// <summary>How a button with a font title looks in each state.</summary>
public struct StructDefineGuiBtnWithFont {
    public int numAtlas;
    public string nameNorm, nameHover, namePressed, nameInActive;
    public Sprite SpriteNorm, SpriteHover, SpritePressed, SpriteInActive;
    public Color ColorNormal, ColorHover, ColorPressed, ColorInActive;
    public float characterSize;
    public int fontSize;
    public FontStyle fontStyle;
    public En_typeFontTemplate fontTemplateType;
    /// <summary>The title takes the button's tag.</summary>
    public bool bCopyTag;
    /// <summary>The title is made a child of the button.</summary>
    public bool bMakeAsChild;
    public Quaternion textRotation;
    /// <summary>Title position relative to the button.</summary>
    public Vector3 posOffset;
    public string Text;
}

public class buttonfont_chang_img_behav : MonoBehaviour {
    StructDefineGuiBtnWithFont def;
    GameObject titleObj;
    bool bInActive;

    public void InitMyButton(StructDefineGuiBtnWithFont defGui) {
        def = defGui;
        titleObj = new GameObject(gameObject.name + "_title");
        TextMesh tm = titleObj.AddComponent<TextMesh>();
        tm.text = def.Text;
        tm.characterSize = def.characterSize;
        tm.fontSize = def.fontSize;
        tm.fontStyle = def.fontStyle;
        titleObj.transform.position = transform.position + def.posOffset;
        titleObj.transform.rotation = def.textRotation;
        if (def.bCopyTag) {
            titleObj.tag = gameObject.tag;
        }
        if (def.bMakeAsChild) {
            titleObj.transform.parent = transform;
        }
        if (GetComponent<BoxCollider2D>() == null) {
            gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
        }
        SetLook(def.SpriteNorm, def.ColorNormal);
    }

    public GameObject GetTitleTextObj() {
        return titleObj;
    }

    /// <summary>b_active false shows the inactive look and keeps it; true gives the normal look back.</summary>
    public void SetInActive(bool b_active) {
        bInActive = !b_active;
        if (bInActive) {
            SetLook(def.SpriteInActive, def.ColorInActive);
        } else {
            SetLook(def.SpriteNorm, def.ColorNormal);
        }
    }

    public bool IsInActive() {
        return bInActive;
    }

    void SetLook(Sprite sprite, Color color) {
        SpriteRenderer sr = GetComponent<SpriteRenderer>();
        if (sr != null && sprite != null) {
            sr.sprite = sprite;
        }
        if (titleObj != null) {
            titleObj.GetComponent<TextMesh>().color = color;
        }
    }

    void OnMouseEnter() {
        if (!bInActive) SetLook(def.SpriteHover, def.ColorHover);
    }

    void OnMouseExit() {
        if (!bInActive) SetLook(def.SpriteNorm, def.ColorNormal);
    }

    void OnMouseDown() {
        if (!bInActive) SetLook(def.SpritePressed, def.ColorPressed);
    }

    void OnMouseUp() {
        if (!bInActive) SetLook(def.SpriteHover, def.ColorHover);
    }
}

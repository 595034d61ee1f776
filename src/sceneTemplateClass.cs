/*
 * Base of every scene's control script. ManagerGlobaLFunc keeps the registered scene and asks it
 * to store its state before the game is saved; the help button asks it whether help may open.
 */
using UnityEngine;

public class sceneTemplateClass : MonoBehaviour {
    /// <summary>Writes the scene's state into the save structs before they are written out.</summary>
    public virtual void OnSaveGame() {
    }
    /// <summary>True when the scene lets the help panel open now.</summary>
    public virtual bool HelpHintPressing() {
        return false;
    }
}

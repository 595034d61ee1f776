/*
 * Game dialogs. The end-of-minigame dialog shows a text from the notes XML, fading in at a place
 * in the world.
 */
using UnityEngine;

public static class ManagerDialog {
    /// <summary>The end dialog now shown, or null.</summary>
    public static GameObject EndDialogObj;

    /// <summary>
    /// Shows the text of the notes tag textKey (the key itself when the tag is missing) at pos,
    /// parented to parent when one is given.
    /// </summary>
    public static void ShowEndOfMinigameWithEffect(GameObject parent, string textKey, Vector3 pos) {
        xml_processing.ReadTagFromXmlFile(En_typeXml.notes, textKey);
        EndDialogObj = new GameObject("EndOfMinigameDialog");
        TextMesh tm = EndDialogObj.AddComponent<TextMesh>();
        tm.text = xml_processing.GetLastXmlOperState() ? xml_processing.GetXmlAttrValue("text") : textKey;
        EndDialogObj.transform.position = pos;
        if (parent != null) {
            EndDialogObj.transform.parent = parent.transform;
        }
        ManagerPackOperation.QueueAppearDisappearSprite(EndDialogObj, 0.5f, 1, true, false, false, false);
    }
}

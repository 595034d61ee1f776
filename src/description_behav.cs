/*
 * A description text shown under an object while the pointer is over it.
 */
using UnityEngine;

public class description_behav : MonoBehaviour {
    GameObject descriptionObj;

    /// <summary>
    /// Builds the hidden text object that SetText fills and the two mouse handlers show and hide.
    /// descriptionObj is assigned only here, so this must run before either of them.
    /// </summary>
    public void InitDescription() {
        descriptionObj = new GameObject(gameObject.name + "_description");
        descriptionObj.AddComponent<TextMesh>().characterSize = 0.1f;
        // The text sits 0.8 below the object's position and 3 lower on z. It stays hidden until
        // the pointer enters.
        descriptionObj.transform.position = transform.position + new Vector3(0f, -0.8f, -3f);
        descriptionObj.SetActive(false);
    }

    public void SetText(string text) {
        descriptionObj.GetComponent<TextMesh>().text = text;
    }

    void OnMouseEnter() {
        descriptionObj.SetActive(true);
    }

    void OnMouseExit() {
        descriptionObj.SetActive(false);
    }
}

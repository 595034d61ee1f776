/*
 * A button that grows while the pointer is over it and shrinks back when it leaves.
 */
using UnityEngine;

public class button_scale_behav : MonoBehaviour {
    float scaleTime;
    Vector3 normalScale, hoverScale;

    /// <summary>Hovering scales the button from baseScale by koef over time seconds.</summary>
    public void InitMyButton(float time, float koef, Vector3 baseScale) {
        scaleTime = time;
        normalScale = baseScale;
        hoverScale = baseScale * koef;
        if (GetComponent<BoxCollider2D>() == null) {
            gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
        }
    }

    void OnMouseEnter() {
        ManagerPackOperation.QueueScaleSprite(gameObject, hoverScale.x, true, true, scaleTime, false, false);
    }

    void OnMouseExit() {
        ManagerPackOperation.QueueScaleSprite(gameObject, normalScale.x, true, true, scaleTime, false, false);
    }
}

/*
 * Locks and unlocks mouse events. A full lock stops the main camera from sending mouse events to
 * any collider; all_but_opt_menu lets through only the options menu's layer; singleObj puts one
 * object on the Ignore Raycast layer until it is unlocked.
 */
using System.Collections.Generic;
using UnityEngine;

public static class ControlMouseEvents {
    public enum En_typeLockMouse { full, singleObj, all_but_opt_menu }

    /// <summary>Layer of the options menu's objects.</summary>
    public const int OptMenuLayer = 8;
    const int IgnoreRaycastLayer = 2;
    static readonly Dictionary<GameObject, int> lockedObjects = new Dictionary<GameObject, int>();
    static bool fullLock, allButOptMenuLock;

    public static void LockMouseEvent(En_typeLockMouse type, GameObject obj) {
        SetLock(type, obj, true);
    }

    public static void UnLockMouseEvent(En_typeLockMouse type, GameObject obj) {
        SetLock(type, obj, false);
    }

    static void SetLock(En_typeLockMouse type, GameObject obj, bool locked) {
        switch (type) {
            case En_typeLockMouse.full:
                fullLock = locked;
                break;
            case En_typeLockMouse.all_but_opt_menu:
                allButOptMenuLock = locked;
                break;
            case En_typeLockMouse.singleObj:
                if (obj == null) return;
                if (locked && !lockedObjects.ContainsKey(obj)) {
                    lockedObjects[obj] = obj.layer;
                    obj.layer = IgnoreRaycastLayer;
                } else if (!locked && lockedObjects.ContainsKey(obj)) {
                    obj.layer = lockedObjects[obj];
                    lockedObjects.Remove(obj);
                }
                return;
        }
        Camera cam = Camera.main;
        if (cam != null) {
            cam.eventMask = fullLock ? 0 : (allButOptMenuLock ? 1 << OptMenuLayer : -1);
        }
    }
}

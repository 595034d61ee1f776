/*
 * Before the options-menu background closes in any scene other than "main_menu", unlocks mouse
 * input for everything outside the options menu and for the map, menu, ObjHelpFilling_inv_anim and
 * diary objects.
 */
using UnityEngine;

public class subbg_for_rend_menu_class : MonoBehaviour {

    public void OnBeforeClosing()
    {
        // Only an object named "BgOptionsMenu" does any work here. Every other name falls through
        // to default.
        switch (gameObject.name)
        {
            case ("BgOptionsMenu"):
                if (ManagerGlobaLFunc.sceneCurName != "main_menu")
                {
                    ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu, null);
                    ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMap);
                    // The diary button stays locked in scenes whose name contains "hog".
                    if (!ManagerGlobaLFunc.sceneCurName.Contains("hog"))
                    {
                        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnDiary);
                    }
                    ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjHelpFilling_inv_anim);
                    ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMenu);
                }
                break;
            default:
                break;
        }
    }
}

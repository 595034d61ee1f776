/*
 * The menus drawn through the texture camera: it keeps that camera and takes the events of the
 * menu's opening, closing and band moves from ScrShotRendMenuClass.
 */
using UnityEngine;

public static class MainMenuGlobClass {
    public enum En_typeSubMenu { none, levels, options, shop, help }
}

public static class ManagerRenderMenuClass {
    public enum En_opening_type { scale_parts, horiz_bands, full_image }
    public enum En_condition_enable { always, opened, gamed }

    public static Camera TextureCamera;
    /// <summary>Number of the part whose opening scale ended last, or 0.</summary>
    public static int LastOpenedPart;
    /// <summary>True once the last part has opened, false again when the full image has closed.</summary>
    public static bool bMenuOpened;
    /// <summary>True once a horizontal band has reached its target.</summary>
    public static bool bBandMoveEnded;

    public static void SetReferenceTextureCamera(Camera cam) {
        TextureCamera = cam;
    }

    public static void CallOnEndPartOfScaleOpen(int numPart) {
        LastOpenedPart = numPart;
    }

    public static void CallOnEndOfLastScaleOpen(int numPart) {
        LastOpenedPart = numPart;
        bMenuOpened = true;
    }

    public static void CallOnEndCloseFullImage() {
        bMenuOpened = false;
    }

    public static void CallOnEndMoveHorizBand() {
        bBandMoveEnded = true;
    }
}

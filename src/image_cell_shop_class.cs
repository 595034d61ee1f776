/*
 * The image of one shop cell. Hovering lights its frame and shows the arrow that opens the cell's
 * submenu; the cell keeps the object of the item now in use in the scene.
 */
using UnityEngine;

public class image_cell_shop_class : MonoBehaviour {
    public GameObject frameCellObj;
    public int columnNumber, rowNumber;
    /// <summary>The scene object of the item in use, or null.</summary>
    public GameObject buyedPurchaseObj;
    public bool bSubMenuOpened;

    /// <summary>The cell's submenu objects; the arrow comes first.</summary>
    public System.Collections.Generic.List<GameObject> SubMenuList {
        get { return ManagerShop.ArraySubMenuLists[columnNumber, rowNumber]; }
    }

    /// <summary>Flat index of the cell in the shop save.</summary>
    public int CellIndex {
        get { return columnNumber * ManagerShop.ArraySubMenuLists.GetLength(1) + rowNumber; }
    }

    void OnMouseEnter() {
        frameCellObj.GetComponent<SpriteRenderer>().sprite = ManagerShop.Sp_CellFrame_hover;
        if (SubMenuList.Count != 0) {
            SubMenuList[0].SetActive(true);
        }
    }

    void OnMouseExit() {
        frameCellObj.GetComponent<SpriteRenderer>().sprite = ManagerShop.Sp_CellFrame_norm;
    }
}

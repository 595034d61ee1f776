/*
 * On a shop cell's arrow and on its submenu background: a click opens the cell's submenu, or
 * closes it when it is open. The arrow stays shown either way.
 */
using UnityEngine;

public class shop_arrow_submenu_class : MonoBehaviour {
    public image_cell_shop_class Pimage_cell_shop_class;

    void OnMouseDown() {
        bool open = !Pimage_cell_shop_class.bSubMenuOpened;
        Pimage_cell_shop_class.bSubMenuOpened = open;
        var list = Pimage_cell_shop_class.SubMenuList;
        for (int i = 1; i < list.Count; i++) {
            // The highlight frame shows only when an item of the cell is in use.
            bool show = open && (list[i].name.StartsWith("buyed_frame") == false || list[i].GetComponent<SpriteRenderer>().sprite != null);
            list[i].SetActive(show);
        }
        ManagerSound.PlaySound("click", 2);
    }
}

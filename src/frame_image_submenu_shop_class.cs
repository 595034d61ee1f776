/*
 * On the frame of one shop item. A click buys the item when the coins cover its price, or picks
 * an item bought before; the picked item shows in the scene and the shop save is written. Too few
 * coins buy nothing.
 */
using UnityEngine;

public class frame_image_submenu_shop_class : MonoBehaviour {
    public image_cell_shop_class Pimage_cell_shop_class;
    public GameObject buyedFrameObj;
    public int num_smenu;
    public int price;
    public GameObject PurchaseObj, PurchaseGlowObj;

    void OnMouseDown() {
        int cell = Pimage_cell_shop_class.CellIndex;
        bool[] buyed = ManagerShop.PStrSave_shop.ListShopCells[cell];
        if (!buyed[num_smenu]) {
            if (!ManagerMoneyControl.Spend(price)) {
                ManagerSound.PlaySound("no_money", 2);
                return;
            }
            buyed[num_smenu] = true;
            ManagerSound.PlaySound("buy", 2);
        }
        ManagerShop.PStrSave_shop.ListLastBuyed[cell] = num_smenu;
        if (Pimage_cell_shop_class.buyedPurchaseObj != null) {
            Pimage_cell_shop_class.buyedPurchaseObj.SetActive(false);
        }
        PurchaseObj.SetActive(true);
        Pimage_cell_shop_class.buyedPurchaseObj = PurchaseObj;
        buyedFrameObj.GetComponent<SpriteRenderer>().sprite = ManagerShop.Sp_SubMenuBuyedFrame;
        buyedFrameObj.transform.position = transform.position + new Vector3(0f, 0f, 2f);
        buyedFrameObj.SetActive(true);
        ManagerGlobaLFunc.Instance.SaveGame();
    }
}

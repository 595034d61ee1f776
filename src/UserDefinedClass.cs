/*
 * Game-wide data shared by the scenes: the save structs of the main menu and the shop, the number
 * of levels in the level menu, and the table of shop cells.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>Saved by the main menu: the board codes of an unfinished level and each level's state.</summary>
public class StructSave_main_menu {
    /// <summary>Board codes written by OnSaveGame; 4000 is the largest board a level may have.</summary>
    public int[] IndexStates = new int[4000];
    /// <summary>Indexed by level - 1: 0 locked, 1 open, 2 finished. Level 1 starts open.</summary>
    public int[] AchievStates = new int[UserDefinedClass.def_level_menu_count];
    public StructSave_main_menu() {
        AchievStates[0] = 1;
    }
}

/// <summary>Saved by the shop: which items of each cell are bought, and the one in use (-1 none).</summary>
public class StructSave_shop {
    public List<bool[]> ListShopCells = new List<bool[]>();
    public List<int> ListLastBuyed = new List<int>();
}

public static class UserDefinedClass {
    public static StructSave_main_menu PStrSave_scene_main_menu;
    /// <summary>Number of levels in the level menu.</summary>
    public const int def_level_menu_count = 25;
    /// <summary>0 lets the main menu show its end-of-game notice again.</summary>
    public static int zapret_pokaza;

    /// <summary>
    /// The shop grid's cells, by flat index: three items each, with their prices and the places
    /// where a bought item shows in the scene.
    /// </summary>
    static readonly string[] CellNames = { "shop_cell_lamp", "shop_cell_chest", "shop_cell_frame", "shop_cell_plant", "shop_cell_rug", "shop_cell_clock" };

    public static ShopCellMenuData GetShopCellMenuData(int index) {
        ShopCellMenuData data = new ShopCellMenuData();
        data.ImageCellName = CellNames[index % CellNames.Length];
        data.ArrayImageNameSubMenu = new string[3];
        data.ArrayPriceSubMenu = new string[3];
        data.Arrayposv3PurchaseOnScene = new Vector3[3];
        for (int k = 0; k < 3; k++) {
            data.ArrayImageNameSubMenu[k] = data.ImageCellName + "_s" + (k + 1).ToString();
            data.ArrayPriceSubMenu[k] = "$" + ((k + 1) * 100).ToString();
            data.Arrayposv3PurchaseOnScene[k] = new Vector3(-6f + 2.4f * (index % 6), -4f, 150);
        }
        return data;
    }
}

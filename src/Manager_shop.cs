/*
 * Builds the shop grid. Each cell is identified by the flat index i*row+j and gets a frame sprite
 * and an image sprite. When atlas 30 is loaded, the cell also gets an arrow, a submenu of priced
 * item buttons, a highlight frame, check marks, scene purchase sprites and a background frame, all
 * created inactive. Saved shop state is fetched once and kept in a static field. On the first
 * build it gets one all-false bought array and a last-bought index of -1 per cell. Shared sprites
 * are cached in static fields on first use, so later builds reuse them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Data for one cell, read by flat index. The submenu, price and scene-position arrays are read in
/// parallel by item index k, so each must be at least as long as ArrayImageNameSubMenu.
/// </summary>
public class ShopCellMenuData
{
    public string ImageCellName;
    public string[] ArrayImageNameSubMenu;
    public string[] ArrayPriceSubMenu;
    public Vector3[] Arrayposv3PurchaseOnScene;
}


public static class ManagerShop
{
    //статическая ссылка на глобальный класс
    static ManagerGlobaLFunc PMClobalFunc = null;
    /// <summary>
    /// The side of the cell toward which the arrow and submenu items are laid out.
    /// </summary>
    public enum En_DirectOpenSubMenu { up, down, left, right };

    /// <summary>
    /// ListShopCells[cell][k] holds whether item k is bought. ListLastBuyed[cell] holds the index
    /// of the highlighted item, or -1 for none.
    /// </summary>
    public static StructSave_shop PStrSave_shop;

    /// <summary>
    /// Holds the cell image objects in build order, so the position in the list equals i*row+j.
    /// </summary>
    public static List<GameObject> ListOfShopCells;

    /// <summary>
    /// Created together, only when Sp_CellFrame_norm is still null and atlas 30 is loaded.
    /// </summary>
    public static Sprite Sp_CellFrame_norm, Sp_CellFrame_hover, Sp_SubMenuBuyedFrame, Sp_Galochka;
    /// <summary>
    /// Replaced on each build. Each list holds the arrow, the highlight frame, then per item its
    /// image, frame, price text and check mark, then the background. The highlight frame appears a
    /// second time after the image of the last-bought item.
    /// </summary>
    public static List<GameObject>[,] ArraySubMenuLists;
    /// <summary>
    /// Both scale fields are overwritten for every cell, so after a build they hold the scale of
    /// the last cell.
    /// </summary>
    public static Vector3 scaleOpenedShopSystem_v3;
    public static Vector3 koef_menu_scale_v3;

    /// <summary>
    /// Loaded from Resources on the first built item frame, then reused for every later item and
    /// build.
    /// </summary>
    private static Sprite SpriteNorm, SpriteHover, SpritePressed, SpriteInActive;

    /// <summary>
    /// Cell i moves down by heightCell and cell j moves right by witdhCell from posUpLeftCorner.
    /// With corner (0,0), width 2 and height 1, cell i=1, j=2 is centered at (5, -1.5). A witdhCell
    /// of -1 leaves the frame at its native scale.
    /// </summary>
    public static void CreateShopMainMenu(int column, int row, Vector3 posUpLeftCorner, float witdhCell, float heightCell, En_DirectOpenSubMenu openDirect)
    {
        int i, j, k, n;
        ShopCellMenuData BufPStructCellData;
        GameObject objCell, objImageCell, objArrowOpenSubMenu, objFrameSubMenu, objBuyedFrame;
        SpriteRenderer SpriteRendImgCell, SpriteRendFrame, bufSpriteRenderer, bufSpriteRendGalochka, bufSpriteRendPurchase;
        Texture2D img_x2d;
        Vector2 rectPiv = new Vector2(0.5f, 0.5f);
        bool[] BufarrayData;
        int vis_money, bufPrice;
        StructDefineGuiBtnWithFont StrDefGui = new StructDefineGuiBtnWithFont();
        Vector3 posObj, posCheck_v3 = new Vector3(), scaleObj, buf_v3, sizeCheck_v3, posv3Buf;
        TPAtlas refAtlas_shop, refAtlas_init, refAtlas_shop2;
        

        En_DirectOpenSubMenu local_direct = openDirect;

        if (PMClobalFunc == null)
        {
            PMClobalFunc = ManagerGlobaLFunc.Instance;
        }

        // The save struct is fetched once and kept for later calls. The cast requires that the
        // "shop" key returns a StructSave_shop.
        if (PStrSave_shop == null)
        {
            PStrSave_shop = (StructSave_shop)PMClobalFunc.GetSaveSceneStruct("shop");
        }

        if (ListOfShopCells == null)
        {
            ListOfShopCells = new List<GameObject>();
        }
        else
        {
            // RemoveAt only drops the references. The GameObjects from an earlier build are not
            // destroyed by this loop.
            while (ListOfShopCells.Count != 0)
            {
                ListOfShopCells.RemoveAt(0);
            }
        }

        //настроки кнопок при изменении баланса
        vis_money = ManagerMoneyControl.GetTotalValue();

        refAtlas_shop = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle(32); //атлас для изображений покупок на сцене
        refAtlas_init = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle(30); //из этого атласа берем изображения ячеек меню и подменю
        //инициализируем статические поля

        if (Sp_CellFrame_norm == null && refAtlas_init != null)
        {
            img_x2d = refAtlas_init.getUnityTexture("shop_ramka_menu");
            Sp_CellFrame_norm = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
            img_x2d = refAtlas_init.getUnityTexture("shop_ramka_menu_h");
            Sp_CellFrame_hover = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
            img_x2d = refAtlas_init.getUnityTexture("shop_ramka_small_green");
            Sp_SubMenuBuyedFrame = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
            img_x2d = refAtlas_init.getUnityTexture("shop_galochka");
            Sp_Galochka = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
        }

        //массивы списков объектов подменю
        ArraySubMenuLists = new List<GameObject>[column, row];

        for (j = 0; j < ArraySubMenuLists.GetLength(0); j++)
        {
            for (k = 0; k < ArraySubMenuLists.GetLength(1); k++)
            {
                ArraySubMenuLists[j, k] = new List<GameObject>();
            }
        }

        //список для последних купленных подменю нулевой ячейки
        int last_index = -1;

        for (i = 0; i < column; i++)
        {
            for (j = 0; j < row; j++)
            {
                //создаем облкт ячейки
                BufPStructCellData = UserDefinedClass.GetShopCellMenuData(i * row + j);
                // A save entry is appended only for a cell whose flat index is not yet stored.
                // On a first 2×3 build, each of the six cells appends one entry, so the count
                // reaches 6. A save that already holds 6 entries is used unchanged.
                if (PStrSave_shop.ListShopCells.Count <= i * row + j)
                {
                    n = BufPStructCellData.ArrayImageNameSubMenu.Length;
                    BufarrayData = new bool[n];
                    for (k = 0; k < n; k++)
                    {
                        BufarrayData[k] = false;
                    }
                    PStrSave_shop.ListShopCells.Add(BufarrayData);
                    PStrSave_shop.ListLastBuyed.Add(last_index);
                }
                objFrameSubMenu = new GameObject(); //создаем объект ячейки заранее, так как он используется и в основном, и в под меню
                objFrameSubMenu.name = "CellFrameShop_" + i.ToString() + "_" + j.ToString();
                bufSpriteRenderer = objFrameSubMenu.AddComponent<SpriteRenderer>();
                bufSpriteRenderer.sprite = Sp_CellFrame_norm;
                //задаем координаты основного объекта
                posObj = posUpLeftCorner;
                posObj.x += witdhCell / 2f + witdhCell * j;
                posObj.y -= heightCell / 2f + heightCell * i;
                objFrameSubMenu.transform.position = posObj;

                scaleObj = Vector3.one;
                // Scales the frame so it spans exactly one cell. A 2×1 sprite in a 1.5×1.5 cell
                // gets a scale of 0.75×1.5.
                if (witdhCell != -1)
                {
                    buf_v3 = bufSpriteRenderer.bounds.size;
                    scaleObj.x = witdhCell / buf_v3.x;
                    scaleObj.y = heightCell / buf_v3.y;
                }

                koef_menu_scale_v3 = scaleObj;
                scaleOpenedShopSystem_v3 = scaleObj;

                objFrameSubMenu.transform.localScale = scaleObj;
                // Size of the scaled frame, used below to step from the cell center to its edge.
                buf_v3 = bufSpriteRenderer.bounds.size;

                objCell = new GameObject();

                ListOfShopCells.Add(objCell);

                objCell.name = "CellImageShop_" + (i * row + j).ToString();

                SpriteRendImgCell = objCell.AddComponent<SpriteRenderer>();

                if (refAtlas_init != null)
                {
                    img_x2d = refAtlas_init.getUnityTexture(BufPStructCellData.ImageCellName);

                    SpriteRendImgCell.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                }
                // The cell image sits one unit farther along z than its frame and uses the same
                // scale.
                posObj.z += 1;

                objCell.transform.position = posObj;
                objCell.transform.localScale = scaleObj;


                // Moves posObj from the cell center to the middle of the edge facing openDirect. A
                // frame 1.5 wide opening right moves posObj 0.75 along x.
                switch (local_direct)
                {
                    case (En_DirectOpenSubMenu.left):
                        posObj.x -= buf_v3.x / 2f;
                        break;
                    case (En_DirectOpenSubMenu.right):
                        posObj.x += buf_v3.x / 2f;
                        break;
                    case (En_DirectOpenSubMenu.down):
                        posObj.y -= buf_v3.y / 2f;
                        break;
                    case (En_DirectOpenSubMenu.up):
                        posObj.y += buf_v3.y / 2f;
                        break;
                    default:
                        break;
                }

                button_scale_behav but_beh = objCell.AddComponent<button_scale_behav>();
                but_beh.InitMyButton(0.1f, 1.044f, scaleObj);

                // The description is added only when tag "Cell"+index is read from the shop XML.
                // Its text is the tag's "name" attribute.
                xml_processing.ReadTagFromXmlFile(En_typeXml.shop, "Cell" + (i * row + j).ToString());
                if (xml_processing.GetLastXmlOperState())
                {
                    description_behav component_des = objCell.AddComponent<description_behav>();
                    component_des.InitDescription();
                    component_des.SetText(xml_processing.GetXmlAttrValue("name"));
                }

                // Links the image to its frame and grid coordinates. The arrow, item frames and
                // background all point back to this component.
                image_cell_shop_class PScr_image_cell_shop_class = objCell.AddComponent<image_cell_shop_class>();
                PScr_image_cell_shop_class.frameCellObj = objFrameSubMenu;
                PScr_image_cell_shop_class.columnNumber = i;
                PScr_image_cell_shop_class.rowNumber = j;



                //создаем подменю для соответствующей ячейки
                if (refAtlas_init != null)
                {
                    //создаем кнопку открытия подменю
                    objArrowOpenSubMenu = new GameObject();
                    objArrowOpenSubMenu.name = "shop_arrow_submenu_" + i.ToString() + "_" + j.ToString();
                    // The arrow is always the first entry of the cell's submenu list.
                    ArraySubMenuLists[i, j].Add(objArrowOpenSubMenu);
                    bufSpriteRenderer = objArrowOpenSubMenu.AddComponent<SpriteRenderer>();
                    img_x2d = refAtlas_init.getUnityTexture("shop_strelka");
                    bufSpriteRenderer.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                    objArrowOpenSubMenu.transform.localScale = scaleObj;
                    // Trigger colliders let the objects receive mouse hits without physical
                    // contact.
                    BoxCollider2D TmpCollider = objArrowOpenSubMenu.AddComponent<BoxCollider2D>();
                    TmpCollider.isTrigger = true;

                    shop_arrow_submenu_class PScr_shop_arrow_submenu = objArrowOpenSubMenu.AddComponent<shop_arrow_submenu_class>();
                    PScr_shop_arrow_submenu.Pimage_cell_shop_class = PScr_image_cell_shop_class;

                    //позиционируем стрелку согласно открытию подменю
                    switch (local_direct)
                    {
                        // Left keeps the sprite as drawn, right mirrors it about y, and down and
                        // up turn it by 90° and -90°. Each case then steps half the rotated arrow
                        // size outward, so the arrow's inner edge meets the cell edge.
                        case (En_DirectOpenSubMenu.left):
                            buf_v3 = bufSpriteRenderer.bounds.size;
                            posObj.x -= buf_v3.x / 2f;
                            break;
                        case (En_DirectOpenSubMenu.right):
                            objArrowOpenSubMenu.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                            buf_v3 = bufSpriteRenderer.bounds.size;
                            posObj.x += buf_v3.x / 2f;
                            break;
                        case (En_DirectOpenSubMenu.down):
                            objArrowOpenSubMenu.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
                            buf_v3 = bufSpriteRenderer.bounds.size;
                            posObj.y -= buf_v3.y / 2f;
                            break;
                        case (En_DirectOpenSubMenu.up):
                            objArrowOpenSubMenu.transform.rotation = Quaternion.Euler(0f, 0f, -90f);
                            buf_v3 = bufSpriteRenderer.bounds.size;
                            posObj.y += buf_v3.y / 2f;
                            break;
                        default:
                            break;
                    }
                    // posObj.z was the image's z, so the arrow goes back to the frame's z. posObj
                    // stays at the arrow center, which is where the first item steps from.
                    posObj.z -= 1;
                    objArrowOpenSubMenu.transform.position = posObj;
                    objArrowOpenSubMenu.SetActive(false);

                    //создаем объект выделения куплы
                    objBuyedFrame = new GameObject();
                    objBuyedFrame.name = "buyed_frame_submenu_shop_" + i.ToString() + "_" + j.ToString();
                    ArraySubMenuLists[i, j].Add(objBuyedFrame);
                    bufSpriteRenderer = objBuyedFrame.AddComponent<SpriteRenderer>();


                    // Spacing factor between items. Each step uses sizes 10% larger than the real
                    // ones, which leaves gaps. The highlight frame uses the same 1.1 factor.
                    float koef_size_subitems = 1.1f;

                    //создаем соответствующие иконки и их кнопки для подменю
                    for (k = 0; k < BufPStructCellData.ArrayImageNameSubMenu.Length; k++)
                    {
                        //создаем объект изображения подменю
                        objImageCell = new GameObject();
                        objImageCell.name = "image_submenu_shop_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString();
                        ArraySubMenuLists[i, j].Add(objImageCell);

                        bufSpriteRenderer = objImageCell.AddComponent<SpriteRenderer>();
                        img_x2d = refAtlas_init.getUnityTexture(BufPStructCellData.ArrayImageNameSubMenu[k]);
                        bufSpriteRenderer.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                        objImageCell.transform.localScale = scaleObj;

                        //позиционируем иконку
                        switch (local_direct)
                        {
                            case (En_DirectOpenSubMenu.left):
                                posObj.x -= buf_v3.x / 2f * koef_size_subitems;
                                buf_v3 = bufSpriteRenderer.bounds.size;
                                posObj.x -= buf_v3.x / 2f * koef_size_subitems;
                                break;
                            case (En_DirectOpenSubMenu.right):
                                posObj.x += buf_v3.x / 2f * koef_size_subitems;
                                buf_v3 = bufSpriteRenderer.bounds.size;
                                posObj.x += buf_v3.x / 2f * koef_size_subitems;
                                break;
                            case (En_DirectOpenSubMenu.down):
                                posObj.y -= buf_v3.y / 2f * koef_size_subitems;
                                buf_v3 = bufSpriteRenderer.bounds.size;
                                posObj.y -= buf_v3.y / 2f * koef_size_subitems;
                                break;
                            case (En_DirectOpenSubMenu.up):
                                posObj.y += buf_v3.y / 2f * koef_size_subitems;
                                buf_v3 = bufSpriteRenderer.bounds.size;
                                posObj.y += buf_v3.y / 2f * koef_size_subitems;
                                break;
                            default:
                                break;
                        }
                        objImageCell.transform.position = posObj;
                        //добавляем коллайдер клику мышью
                        TmpCollider= objImageCell.AddComponent<BoxCollider2D>();
                        TmpCollider.isTrigger = true;

                        objImageCell.SetActive(false);

                        //если это купленная вещь, ставим на её место выделяющий фон и заносим в список *ArraySubMenuLists[i, j]*
                        if (PStrSave_shop.ListLastBuyed[i * row + j] == k)
                        {
                            objBuyedFrame.transform.position = posObj;
                            objBuyedFrame.GetComponent<SpriteRenderer>().sprite = Sp_SubMenuBuyedFrame;
                            objBuyedFrame.transform.localScale = scaleOpenedShopSystem_v3 * koef_size_subitems;
                            ArraySubMenuLists[i, j].Add(objBuyedFrame);
                            objBuyedFrame.SetActive(false);
                        }

                        //создаем фон кнопки
                        objFrameSubMenu = new GameObject();
                        // Without atlas 31, the item gets only its image. No frame, price,
                        // purchase data or check mark is created for it.
                        refAtlas_shop2 = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle(31);
                        if (refAtlas_shop2 != null)
                        {
                            img_x2d = refAtlas_shop2.getUnityTexture("shop_ramka_small");
                            bufSpriteRenderer = objFrameSubMenu.AddComponent<SpriteRenderer>();
                            bufSpriteRenderer.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                            objFrameSubMenu.name = "frame_submenu_shop_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString();
                            ArraySubMenuLists[i, j].Add(objFrameSubMenu);
                            // The frame is placed 2 units nearer along z than the item image. z is
                            // restored afterwards, so later items keep the image z.
                            posObj.z -= 2f;
                            objFrameSubMenu.transform.position = posObj;
                            objFrameSubMenu.transform.localScale = scaleObj;
                            posObj.z += 2f;

                            //добавляем кнопку кнопку
                            buttonfont_chang_img_behav but_beh2 = objFrameSubMenu.AddComponent<buttonfont_chang_img_behav>();
                            // The button reads the four state textures from atlas 31. The price
                            // string is its label.
                            StrDefGui.numAtlas = 31;
                            StrDefGui.nameNorm = "shop_ramka_small";
                            StrDefGui.nameHover = "shop_ramka_small_h";
                            StrDefGui.namePressed = "shop_ramka_small_d";
                            StrDefGui.nameInActive = "shop_ramka_small_i";
                            StrDefGui.characterSize = 0.12f;
                            // Normal, hover and pressed labels share the color (240,204,168)/255.
                            // Inactive labels are grey.
                            Color brownClr = new Color((float)240/255, (float)204 / 255, (float)168 / 255);
                            StrDefGui.ColorHover = brownClr;
                            StrDefGui.ColorNormal = brownClr;
                            StrDefGui.ColorPressed = brownClr;
                            brownClr = new Color(0.55f, 0.55f, 0.55f);
                            StrDefGui.ColorInActive = brownClr;
                            StrDefGui.fontSize = 20;
                            StrDefGui.fontStyle = UnityEngine.FontStyle.Bold;
                            StrDefGui.bCopyTag = false;
                            StrDefGui.bMakeAsChild = true;
                            StrDefGui.fontTemplateType = En_typeFontTemplate.arial_font;
                            StrDefGui.textRotation = Quaternion.identity;
                            StrDefGui.posOffset = Vector3.zero;
                            // Moves the price label down by a third of the frame's height.
                            StrDefGui.posOffset.y -= bufSpriteRenderer.bounds.size.y / 3f;
                            StrDefGui.Text = BufPStructCellData.ArrayPriceSubMenu[k];


                            //вариант без использования атласа
                            if (SpriteNorm == null)
                            {
                                SpriteNorm = UnityEngine.Resources.Load("Images/Shop/shop_ramka_small", typeof(Sprite)) as Sprite;
                                SpriteHover = UnityEngine.Resources.Load("Images/Shop/shop_ramka_small_h", typeof(Sprite)) as Sprite;
                                SpritePressed = UnityEngine.Resources.Load("Images/Shop/shop_ramka_small_d", typeof(Sprite)) as Sprite;
                                SpriteInActive = UnityEngine.Resources.Load("Images/Shop/shop_ramka_small_i", typeof(Sprite)) as Sprite;
                            }

                            StrDefGui.SpriteNorm = SpriteNorm;
                            StrDefGui.SpriteHover = SpriteHover;
                            StrDefGui.SpritePressed = SpritePressed;
                            StrDefGui.SpriteInActive = SpriteInActive;

                            but_beh2.InitMyButton(StrDefGui);

                            but_beh = objFrameSubMenu.AddComponent<button_scale_behav>();
                            but_beh.InitMyButton(0.1f, koef_size_subitems, scaleObj);

                            //далеем неактив, если цена выше наличных денег или текущая вещь куплена
                            GameObject obj5 = but_beh2.GetTitleTextObj();
                            if (obj5 != null)
                            {
                                ArraySubMenuLists[i, j].Add(obj5);
                                obj5.SetActive(false);
                            }

                            //заполняем данные в объекте, который и производит покупку

                            frame_image_submenu_shop_class component_frame_image_submenu = objFrameSubMenu.AddComponent<frame_image_submenu_shop_class>();
                            component_frame_image_submenu.Pimage_cell_shop_class = PScr_image_cell_shop_class;
                            component_frame_image_submenu.buyedFrameObj = objBuyedFrame;
                            component_frame_image_submenu.num_smenu = k;
                            bool b_alreadyBuyed = PStrSave_shop.ListShopCells[i * row + j][k];
                            string bufPriceStr = BufPStructCellData.ArrayPriceSubMenu[k];
                            // Only "$" is stripped, so "$120" gives 120. int.Parse throws on any
                            // other non-digit text.
                            bufPriceStr = bufPriceStr.Replace("$", string.Empty);
                            bufPrice = int.Parse(bufPriceStr);
                            component_frame_image_submenu.price = bufPrice;

                            // Disabled only when the price exceeds the balance snapshot and the
                            // item is not bought. A balance of 100 with a price of 100 leaves the
                            // button enabled, and bought items stay enabled at any price.
                            if (vis_money < bufPrice && !b_alreadyBuyed)
                            {
                                but_beh2.SetInActive(false);
                            }
                            //корректируем выделение в текущем меню
                            objFrameSubMenu.SetActive(false);

                            // The check mark is 0.7 of the cell scale and one unit nearer than the
                            // item image. Its center is inset from the frame's top-right corner by
                            // 1.15 × half its own size. With bounds.max.x 3 and a check 0.4 wide,
                            // x is 2.77.
                            if (b_alreadyBuyed)
                            {
                                //если вещь куплена, создаем галочку
                                objImageCell = new GameObject();
                                objImageCell.name = "check_submenu_shop_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString();

                                bufSpriteRendGalochka = objImageCell.AddComponent<SpriteRenderer>();
                                bufSpriteRendGalochka.sprite = Sp_Galochka;

                                objImageCell.transform.localScale = koef_menu_scale_v3 * 0.7f;
                                posCheck_v3.z = posObj.z - 1;
                                sizeCheck_v3 = bufSpriteRendGalochka.bounds.size;
                                posCheck_v3.x = objFrameSubMenu.GetComponent<SpriteRenderer>().bounds.max.x;
                                posCheck_v3.x -= 1.15f * sizeCheck_v3.x / 2f;
                                posCheck_v3.y = objFrameSubMenu.GetComponent<SpriteRenderer>().bounds.max.y;
                                posCheck_v3.y -= 1.15f * sizeCheck_v3.y / 2f;
                                objImageCell.transform.position = posCheck_v3;

                                ArraySubMenuLists[i, j].Add(objImageCell);
                                objImageCell.SetActive(false);
                            }
                            //работаем со значениями позиций для логотипов соотвествующих частиц в игровом процессе
                            component_frame_image_submenu.PurchaseObj = new GameObject();
                            component_frame_image_submenu.PurchaseObj.name = "shop_purchase_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString();
                            bufSpriteRendPurchase = component_frame_image_submenu.PurchaseObj.AddComponent<SpriteRenderer>();
                            posv3Buf = BufPStructCellData.Arrayposv3PurchaseOnScene[k];
                            component_frame_image_submenu.PurchaseObj.transform.position = posv3Buf;
                            img_x2d = refAtlas_shop.getUnityTexture("shop_pictures_c" + (i * row + j + 1).ToString() + "_s" + (k + 1).ToString());
                            bufSpriteRendPurchase.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);

                            // Only the last-bought item's sprite stays active, and it is
                            // registered on the cell. The other items' sprites are hidden.
                            if (PStrSave_shop.ListLastBuyed[i * row + j] == k)
                            {
                                PScr_image_cell_shop_class.buyedPurchaseObj = component_frame_image_submenu.PurchaseObj;
                            }
                            else
                            {
                                component_frame_image_submenu.PurchaseObj.SetActive(false);
                            }



                            // The glow uses the same position one unit nearer, the texture name
                            // with "_glow" appended, and a fixed scale of 4. It starts hidden.
                            component_frame_image_submenu.PurchaseGlowObj = new GameObject();
                            component_frame_image_submenu.PurchaseGlowObj.name = "shop_purchase_glow_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString();
                            bufSpriteRendPurchase = component_frame_image_submenu.PurchaseGlowObj.AddComponent<SpriteRenderer>();
                            posv3Buf.z -= 1;
                            component_frame_image_submenu.PurchaseGlowObj.transform.position = posv3Buf;
                            img_x2d = refAtlas_shop.getUnityTexture("shop_pictures_c" + (i * row + j + 1).ToString() + "_s" + (k + 1).ToString() + "_glow");
                            bufSpriteRendPurchase.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                            component_frame_image_submenu.PurchaseGlowObj.transform.localScale = 4f * Vector3.one;
                            component_frame_image_submenu.PurchaseGlowObj.SetActive(false);
                        }
                    }
                    //рисуем фон всего подменю - выполняется в самом последеднем
                    objFrameSubMenu = new GameObject();
                    objFrameSubMenu.name = "shop_frame_submenu_" + i.ToString() + "_" + j.ToString();
                    ArraySubMenuLists[i, j].Add(objFrameSubMenu);
                    SpriteRendFrame = objFrameSubMenu.AddComponent<SpriteRenderer>();
                    img_x2d = refAtlas_init.getUnityTexture("shop_frame_submenu");
                    SpriteRendFrame.sprite = Sprite.Create(img_x2d, new Rect(0f, 0f, img_x2d.width, img_x2d.height), rectPiv);
                    // Puts the background one unit farther along z than the item images.
                    posObj.z += 1;
                    // bufSpriteRenderer is the renderer assigned last in the loop, normally the
                    // last item frame, and the background bounds are measured at unit scale. With
                    // 3 frames 1.0 wide and a background 2.0 wide, x is 3*1/2 + 0.45/2 = 1.725. y
                    // adds 0.2/height to the cell scale.
                    scaleObj.x = BufPStructCellData.ArrayImageNameSubMenu.Length * bufSpriteRenderer.bounds.size.x / SpriteRendFrame.bounds.size.x + 0.45f / SpriteRendFrame.bounds.size.x;
                    scaleObj.y = scaleObj.y + 0.2f / SpriteRendFrame.bounds.size.y;
                    objFrameSubMenu.transform.localScale = scaleObj;
                    // posObj is at the last item's center. Stepping back (n-1) half-widths times
                    // 1.1 lands on the middle of the row when widths are equal. With 3 items 1.0
                    // wide opening right, x moves back 1.1, which is the second item's center.
                    switch (local_direct)
                    {
                        case (En_DirectOpenSubMenu.left):
                            posObj.x += (BufPStructCellData.ArrayImageNameSubMenu.Length - 1) * buf_v3.x / 2f * koef_size_subitems;
                            break;
                        case (En_DirectOpenSubMenu.right):
                            posObj.x -= (BufPStructCellData.ArrayImageNameSubMenu.Length - 1) * buf_v3.x / 2f * koef_size_subitems;
                            break;
                        case (En_DirectOpenSubMenu.down):
                            // For down and up the background is turned 90°, so its scaled x axis
                            // runs along the column of items.
                            objFrameSubMenu.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
                            posObj.y += (BufPStructCellData.ArrayImageNameSubMenu.Length - 1) * buf_v3.y / 2f * koef_size_subitems;
                            break;
                        case (En_DirectOpenSubMenu.up):
                            objFrameSubMenu.transform.rotation = Quaternion.Euler(0f, 0f, -90f);
                            posObj.y -= (BufPStructCellData.ArrayImageNameSubMenu.Length - 1) * buf_v3.y / 2f * koef_size_subitems;
                            break;
                        default:
                            break;
                    }
                    objFrameSubMenu.transform.position = posObj;
                    //добавляем коллайдер клику мышью
                    TmpCollider = objFrameSubMenu.AddComponent<BoxCollider2D>();
                    TmpCollider.isTrigger = true;
                    // The background carries the same component as the arrow, linked to the same
                    // cell image component.
                    PScr_shop_arrow_submenu = objFrameSubMenu.AddComponent<shop_arrow_submenu_class>();
                    PScr_shop_arrow_submenu.Pimage_cell_shop_class =PScr_image_cell_shop_class;

                    objFrameSubMenu.SetActive(false);
                }
            }
        }
    }
}

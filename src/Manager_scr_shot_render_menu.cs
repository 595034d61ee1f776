/*
 * Supports an animated menu background. Three handlers pass end-of-scale events to
 * ManagerRenderMenuClass, and Update slides the object along x to a target over 0.3 s once
 * StartHorizBandMove has been called. RenderMenuParameters only holds settings for building menu
 * buttons and a background, and no code in this document reads it.
 */
using UnityEngine;

//класс, описывающий параметры создания кнопок и бэкграунда для меню, реализованного в структуре ScreenShotRenderMenu
public class RenderMenuParameters
{
    public string path_opened_btn_texture_set;
    public string path_gamed_btn_texture_set;
    public string path_not_access_btn_texture_set;
    public bool b_use_atlas_for_btn;
    public int num_atlas_opened, num_atlas_gamed, num_atlas_not_access;
    public string name_gamed_image_btn;
    public string name_not_access_image_btn;
    public string name_opened_image_btn;
    public Sprite SpriteNorm_notaccess, SpriteHover_notaccess, SpritePressed_notaccess, SpriteInActive_notaccess;
    public Sprite SpriteNorm_opened, SpriteHover_opened, SpritePressed_opened, SpriteInActive_opened;
    public Sprite SpriteNorm_gamed, SpriteHover_gamed, SpritePressed_gamed, SpriteInActive_gamed;
    public bool b_use_font_text;
    public string[] BufFontText;
    public Vector3 v3_offset_text_pos;
    public GameObject[] BufObjButtons;
    public ManagerRenderMenuClass.En_condition_enable Make_case_for_active;
    public Vector3 UpLeftPosBtn;
    public float step_btn_X, step_btn_Y;
    public int count_btn_in_row, countAllButtons;
    public int[] bufStateButtons;
    public bool b_use_inactive_as_notaccess;
    public string keyDictName; //используем совместно с методом CreateBackground, здесь указываем имя бэкграунда. Остальные параметры устанавливаются из списка соответственно этому имени
    public string Name_bgMenuObj;
    public int countDivParts;
    public string sourceLayer;
    public Vector3 offset_pos_v3;
    public MainMenuGlobClass.En_typeSubMenu CurOpenSubMenu;
    public ManagerRenderMenuClass.En_opening_type openType; //тип открытия заднего фона
}

public class ScrShotRendMenuClass : MonoBehaviour
{
    int curNumOfPart;
    float StartTime;
    const float def_move_time = 0.3f;
    bool b_opening_horiz_bands;
    float targetXpos, startXpos;
    Vector3 CurPos_v3;

    /// <summary>
    /// Takes the part number from the text after the last underscore in the object's name, so
    /// "band_3" gives 3. int.Parse throws if that text is not an integer. OnEndOfScaleOpen reports
    /// the stored number later.
    /// </summary>
    void OnEndPartOfScaleOpen()
    {
        string[] buff_s = gameObject.name.Split(new char[] { '_' });
        curNumOfPart = int.Parse(buff_s[buff_s.Length - 1]);
        ManagerRenderMenuClass.CallOnEndPartOfScaleOpen(curNumOfPart);
    }

    /// <summary>
    /// Reports the number stored by the latest OnEndPartOfScaleOpen on this object, or 0 if that
    /// method has not run.
    /// </summary>
    void OnEndOfScaleOpen()
    {
        ManagerRenderMenuClass.CallOnEndOfLastScaleOpen(curNumOfPart);
    }

    void OnEndScaleFullImage() //называть метод так же, как обработчик нажатия на кнопку, которая вызывает уменьшение изображения
    {
        ManagerRenderMenuClass.CallOnEndCloseFullImage();
    }

    /// <summary>
    /// Only x moves. y and z stay at their values from this call, because CurPos_v3 is captured
    /// here.
    /// </summary>
    public void StartHorizBandMove(float targXpos)
    {
        StartTime = Time.time;
        b_opening_horiz_bands = true;
        targetXpos = targXpos;
        CurPos_v3 = transform.position;
        startXpos = CurPos_v3.x;
    }

	void Update()
    {
        // Fraction of the 0.3 s move that has passed. With startXpos 0 and targXpos 4, at 0.15 s
        // this is 0.5, so x is 2.
        float VisStageScale = (Time.time - StartTime) / def_move_time;
        if (b_opening_horiz_bands)
        {
            if (VisStageScale < 1f)
            {
                CurPos_v3.x = startXpos + (targetXpos - startXpos) * VisStageScale;
                transform.position = CurPos_v3;
                return;
            }
            // Past the end, x is pinned to the target and the manager is notified.
            // b_opening_horiz_bands is cleared, so these lines run once per move.
            CurPos_v3.x = targetXpos;
            transform.position = CurPos_v3;
            b_opening_horiz_bands = false;
            ManagerRenderMenuClass.CallOnEndMoveHorizBand();
            return;
        }
    }
}

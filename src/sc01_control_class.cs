/*
 * Runs one scene of the chain-clearing board. It builds a tile object for every cell of the code
 * array Buf_Index, turns press, drag, leave and release events into a chain of same-code cells,
 * and on release clears the chain, collapses columns and refills them. Only a 17×11 window of the
 * larger board (the local_min/max bounds) is playable at a time. When the checked part of that
 * window holds no cell coded 60–79, the window and the camera step one cell in the direction the
 * init component lists for the next sub_level. trigger_lock blocks input during pans and
 * animations, and progress is written to the main-menu save struct at level end and by OnSaveGame.
 */
using UnityEngine;

public class sc01_control_class : sceneTemplateClass {
    public GameObject sunduk;
    public GameObject strelka_direction;
    public GameObject dark_ekran;
    public GameObject glow_krug;
    public GameObject light_hor;
    public GameObject light_ver;
    public GameObject num_text;
    public GameObject num_kill_color_text;
    ManagerGlobaLFunc PMClobalFunc = null;
    public GameObject main_camera;
    sc01_init_class Pinit = null;
    public GameObject init_obj;
    sc01_object_generator Pgena = null;
    public GameObject generator_obj;
    sc01_ataka_class Pataka = null;
    public GameObject ataka_obj;
    public GameObject text_menu;
    public GameObject vzryv_temp;
    public GameObject fishka_temp;
    public GameObject crash_temp;
    public GameObject info_begin;
    public GameObject digit_level_begin, text_level_begin;
    /// <summary>
    /// One tile object per board cell, indexed x + y*max_x like Buf_Index; begin fills it and
    /// kill_current_level destroys its contents.
    /// </summary>
    public GameObject[] mas_fishka;
    /// <summary>
    /// Board indices of the current chain in drag order. Only the first num_selected entries count,
    /// and the last of them is the tile that carries the f_bomb marker.
    /// </summary>
    public int[] mas_fishka_selected;
    public GameObject ramka_temp;
    /// <summary>
    /// Per-cell frame objects, shown on chain cells while dragging and on highlighted cells by
    /// sc01_glaz_processing.
    /// </summary>
    GameObject[] mas_ramka = null;
    public GameObject dark_temp;
    /// <summary>
    /// Per-cell dimming objects, shown over cells that cannot join the current chain.
    /// </summary>
    GameObject[] mas_dark = null;
    /// <summary>
    /// Both are scaled to cover the whole board in sc01_start_level; trigger_lock sits at z 10 and
    /// trigger_main at z 180, and trigger_lock is switched on whenever play has to wait.
    /// </summary>
    public GameObject trigger_main, trigger_lock;
    public GameObject cherta_horizont, cherta_vertikal, cherta_horizont_high, cherta_vertikal_right;
    public Sprite sprite_1 = null, sprite_2 = null, sprite_3 = null, sprite_4 = null, sprite_5 = null, sprite_6 = null, sprite_7 = null, kirpich = null, alpha = null;
    public Sprite stena_60 = null, stena_61 = null, stena_62 = null, stena_63 = null, stena_64 = null, stena_65 = null, stena_67 = null, stena_68 = null, stena_69 = null, stena_70 = null, stena_71 = null, stena_72 = null;
    public Sprite border_80 = null, border_81 = null, border_82 = null, border_83 = null, border_84 = null, border_85 = null;
    /// <summary>
    /// Sprite lookup indexed directly by cell code. Start fills slots 1–7, 60–65, 67–72, 80–85, 91
    /// and 92; the other slots stay null.
    /// </summary>
    public Sprite[] mas_sprite = null;
    public Sprite ramka_soft = null;
    public Sprite trava;
    /// <summary>
    /// Cell code for every board cell, at index x + y*max_x with rows counting downward in world y.
    /// 0 marks an emptied cell waiting for a refill. Codes below 40 can be pressed and chained.
    /// Codes 60–79 decide stage completion. Codes 80 and above cannot be passed by falling tiles. A
    /// column whose whole window height is 100 or above is skipped by sc01_calculate_position.
    /// </summary>
    public int[] Buf_Index = null;
    /// <summary>
    /// World centre of every cell, filled by sc01_start_level as x = -4.8 + column*0.6 and y = 2.46
    /// - row*0.6.
    /// </summary>
    public float[] Xpos_kletka, Ypos_kletka;
    /// <summary>
    /// Upper bound for refill colours; Random.Range with int arguments excludes its maximum, so
    /// refills draw codes 1 to num_random_colors-1.
    /// </summary>
    public int num_random_colors;
    public int start_1, start_2;
    /// <summary>
    /// Cell pitch in world units (0.6). It is used for cell positions, trigger sizes and every
    /// camera step.
    /// </summary>
    public float Sdvig;
    public int level;
    public int sub_level;
    public int max_sub_level;
    float TimeToGo;
    public int num_move;
    /// <summary>
    /// screen_size_x/y give the window size in cells (17×11). max_x/max_y give the whole board,
    /// screen size times num_screens, and total is their product. Start allocates every per-cell
    /// array with total = 4000, so max_x*max_y for a level must not exceed 4000.
    /// </summary>
    public int screen_size_x, screen_size_y, num_screens_x, num_screens_y, max_x, max_y, total;
    float x_min = 0, y_min = 0;
    /// <summary>
    /// Inclusive column and row bounds of the playable window. Input, collapsing and the completion
    /// checks look only inside it, and every camera step shifts it by moving cells.
    /// </summary>
    public int local_min_y, local_min_x, local_max_x, local_max_y;
    public int local_total;
    public int[] Buf_Equal;
    public int num_mas_equal;
    public int[] Buf_ident;
    public int num_ident;
    /// <summary>
    /// Nonzero for cells whose tile was given a move animation by sc01_calculate_position. num_move
    /// counts the cells newly marked, and an already marked tile is moved on from where it is now
    /// rather than from its grid slot.
    /// </summary>
    public int[] Buf_MoveState = null;
    /// <summary>
    /// Incremented once for each chain tile whose shrink animation trigger_up queues.
    /// </summary>
    public int num_scaling;
    public int kill_color;
    /// <summary>
    /// Holds the values 1–6 in slots 1–6; generate_color_maximum rotates the lower part of it.
    /// </summary>
    int[] mas_color_maximum;
    /// <summary>
    /// Scratch list for sc01_calculate_position: the lowest cell of each collapsible segment in one
    /// column, with num_begins as the number stored.
    /// </summary>
    int[] mas_begins;
    int num_begins;
    /// <summary>
    /// Chain lengths at which the chain's end tile becomes a special. 5–7 cells give f_bomb 1, 8–10
    /// give 2, 11–13 give 3 and 14 or more give 4. trigger_up uses the same bands to pick which
    /// attack runs.
    /// </summary>
    int def_bomb1 = 5;
    int def_bomb2 = 8;
    int def_bomb3 = 11;
    int def_bomb4 = 14;
    /// <summary>
    /// f_leave becomes 1 once the pointer leaves the board during a drag, and further drops and the
    /// release are then ignored until the next press. type_pressed is the code of the pressed cell,
    /// and every added cell must match it.
    /// </summary>
    int previous_color, f_leave, type_pressed;
    public int num_selected;
    /// <summary>
    /// Set by sc01_generate_new_picture and read right after that call.
    /// </summary>
    int new_color;
    /// <summary>
    /// Board index of the chain's last cell, stored just before the matching Pataka check when a
    /// special fires.
    /// </summary>
    public int Index_Place;
    /// <summary>
    /// Cells the window moves per stage. It is set to 1 in Start, and it also widens the completion
    /// scan ranges.
    /// </summary>
    int moving;
    /// <summary>
    /// Kept in step with PStrCurThrowScenes.num_kill_color, which Start copies it from.
    /// </summary>
    public int num_kill_color;
    /// <summary>
    /// 1 when the level starts at a sub_level other than 1. While it is set, sc01_control_comlete
    /// shows no arrow on direction changes and plays no camera sound. It is cleared once cells
    /// coded 60–79 are found in the checked area.
    /// </summary>
    public int f_ne_snachala;
    /// <summary>
    /// Set to 1 for each released chain and to 2 when the chain also fires a special.
    /// </summary>
    public int uslovie_padeniya;
    /// <summary>
    /// 1 during the opening forward pan, 2 while panning back, and 0 once the pan back has reached
    /// the first stage.
    /// </summary>
    public int kamera_move_index;
    GameObject fishka_child_1;
    GameObject fishka_child_2;
    GameObject fishka_child_3;
    GameObject fishka_child_4;
    /// <summary>
    /// 1 while sc01_glaz_processing frames are shown; sc01_glaz_return clears it.
    /// </summary>
    public int f_ramka_anim;
    public int f_sound_stena;
    /// <summary>
    /// Inclusive index range of tiles whose first child gets the trava sprite in begin.
    /// </summary>
    public int index_trava_1, index_trava_2;
    /// <summary>
    /// Highest cell index copied by OnSaveGame and restored by sc01_start_level.
    /// </summary>
    public int max_index;
    /// <summary>
    /// Starts at 0 in Start and is only ever set to 1. It lets sc01_control_comlete show the arrow
    /// at most once per scene load, and the end of the pan back also sets it.
    /// </summary>
    int f_pokaz_after_ne_snachala;
    /// <summary>
    /// Lets sc01_control_comlete play the camera sound only once between presses; each press clears
    /// it.
    /// </summary>
    int f_sound_sdvig;
    void Awake() {
        // Registration runs in Awake, so it is done before any Start in the scene.
        ManagerGlobaLFunc.RegisterSceneOnLoad(this);
    }
    // Use this for initialization
    void Start() {
        PMClobalFunc = ManagerGlobaLFunc.Instance;
        // The main-menu save struct is fetched only if no earlier scene has loaded it. Its
        // IndexStates feed the resume path and OnSaveGame, and its AchievStates are written at
        // level end.
        if (UserDefinedClass.PStrSave_scene_main_menu == null) {
            UserDefinedClass.PStrSave_scene_main_menu = (StructSave_main_menu)PMClobalFunc.GetSaveSceneStruct("main_menu");
        }

        Pataka = ataka_obj.GetComponent<sc01_ataka_class>();
        Pinit = init_obj.GetComponent<sc01_init_class>();
        Pgena = generator_obj.GetComponent<sc01_object_generator>();
        f_ramka_anim = 0;

        // 100 slots, so every cell code below 100 indexes the table directly. A code with no entry
        // gets a null sprite and draws nothing.
        mas_sprite = new Sprite[100];
        mas_sprite[1] = sprite_1;
        mas_sprite[2] = sprite_2;
        mas_sprite[3] = sprite_3;
        mas_sprite[4] = sprite_4;
        mas_sprite[5] = sprite_5;
        mas_sprite[6] = sprite_6;
        mas_sprite[7] = sprite_7;
        mas_sprite[60] = stena_60;
        mas_sprite[61] = stena_61;
        mas_sprite[62] = stena_62;
        mas_sprite[63] = stena_63;
        mas_sprite[64] = stena_64;
        mas_sprite[65] = stena_65;
        mas_sprite[67] = stena_67;
        mas_sprite[68] = stena_68;
        mas_sprite[69] = stena_69;
        mas_sprite[70] = stena_70;
        mas_sprite[71] = stena_71;
        mas_sprite[72] = stena_72;
        mas_sprite[80] = border_80;
        mas_sprite[81] = border_81;
        mas_sprite[82] = border_82;
        mas_sprite[83] = border_83;
        mas_sprite[84] = border_84;
        mas_sprite[85] = border_85;
        mas_sprite[92] = kirpich;
        mas_sprite[91] = alpha;
      
        // 0.6 units per cell, with (-4.8, 2.46) as the centre of cell 0; sc01_start_level derives
        // every cell position from these values.
        Sdvig = 0.6f;
        x_min = -4.8f;
        y_min = 2.46f;
        num_selected = 0;
        // 4000 is only the allocation size for the arrays below. sc01_start_level replaces total
        // with max_x*max_y, and that product must stay within it.
        total = 4000;
        Buf_Index = new int[total + 0];
        Buf_MoveState = new int[total + 0];
        mas_ramka = new GameObject[total + 0];
        mas_dark = new GameObject[total + 0];
        Xpos_kletka = new float[total + 0];
        Ypos_kletka = new float[total + 0];
        mas_fishka = new GameObject[total + 0];
        mas_color_maximum = new int[7];
        // Identity values in slots 1–6, which the call below rotates using num_random_colors as it
        // stands before Start.
        mas_color_maximum[6] = 6;
        mas_color_maximum[5] = 5;
        mas_color_maximum[4] = 4;
        mas_color_maximum[3] = 3;
        mas_color_maximum[2] = 2;
        mas_color_maximum[1] = 1;
        generate_color_maximum();

        screen_size_x = 17;
        screen_size_y = 11;
        // Sized for one 17×11 window plus one slot (188), which is enough for a chain covering the
        // whole window.
        Buf_ident = new int[screen_size_x * screen_size_y + 1];
        mas_fishka_selected = new int[screen_size_x * screen_size_y + 1];
        moving = 1;

        strelka_direction.transform.localScale = new Vector3(0.45f, 0.45f, 1);
        // The arrow starts at a fixed offset from the camera (1.03 left, 3.32 up) at 0.45 scale;
        // sc01_strelka_pokaz later moves it toward the camera centre.
        strelka_direction.transform.position = new Vector3(main_camera.transform.position.x - 1.03f, main_camera.transform.position.y + 3.32f, 145);

        xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "text_level");
        string tmp;
         // If the last XML read failed, an empty string is shown instead of the attribute.
         tmp = xml_processing.GetLastXmlOperState() ? xml_processing.GetXmlAttrValue("text") : string.Empty;

        text_level_begin.GetComponent<TextMesh>().text = tmp;

        xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "text_menu_main");
        tmp = xml_processing.GetLastXmlOperState() ? xml_processing.GetXmlAttrValue("text") : string.Empty;
        text_menu.GetComponent<TextMesh>().text = tmp;

        // A nonzero is_level_menu is a level number chosen from the menu: that number becomes the
        // level and the stage restarts at 1. When it is 0, level and sub_level continue from
        // PStrCurThrowScenes. Example: is_level_menu = 4 gives level 4 and sub_level 1.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu == 0) {
            level = ManagerGlobaLFunc.PStrCurThrowScenes.level;
        } else {
            level = ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu;
            ManagerGlobaLFunc.PStrCurThrowScenes.level = level;
        }
        if (ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu == 0) {
            sub_level = ManagerGlobaLFunc.PStrCurThrowScenes.sub_level;
        } else {
            sub_level = 1;
            ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = 1;
        }
        num_kill_color = ManagerGlobaLFunc.PStrCurThrowScenes.num_kill_color;
        // Input stays blocked and the arrow hidden until the board exists; the build runs one
        // second later through Invoke.
        trigger_lock.SetActive(true);
        strelka_direction.SetActive(false);
        num_kill_color_text.SetActive(false);
        Invoke("sc01_start_level", 1);
        f_pokaz_after_ne_snachala = 0;
        f_sound_sdvig = 0;

    }
    void play_sound_level() {
        ManagerSound.PlaySound("new_level", 2);
    }
    /// <summary>
    /// Builds the current level. It prepares the level through the init component, restores saved
    /// codes when resuming, computes the board size and cell positions, sizes the triggers and
    /// creates every tile object. Then it either pans the camera forward through the stages (fresh
    /// start) or stays on the first window (resume). kill_current_level calls it again for the next
    /// level.
    /// </summary>
    public void sc01_start_level() {
        // Runs first; the steps below read num_screens_x/y, max_index and Buf_Index only after
        // this call.
        Pinit.sc01_new_level();

        // Resuming: the codes saved by OnSaveGame overwrite cells 0..max_index, so the board
        // continues where it was left.
        if (sub_level != 1) {
            for (int a = 0; a <= max_index; a++) {
                Buf_Index[a] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[a];
            }
        }

        digit_level_begin.GetComponent<TextMesh>().text = level.ToString();
        Invoke("play_sound_level", 1);
        ManagerPackOperation.QueueAppearDisappearSprite(info_begin, 0.3f, 1, true, false, false, false);

        // Example: num_screens_x = 2 and num_screens_y = 3 give a 34×33 board with total 1122.
        max_x = screen_size_x * num_screens_x;
        max_y = screen_size_y * num_screens_y;
        total = max_x * max_y;
        mas_begins = new int[screen_size_y];
        Xpos_kletka[0] = x_min;
        Ypos_kletka[0] = y_min;
        // Example with max_x = 34: cell column 2, row 1 has index 36, x = -4.8 + 2*0.6 = -3.6 and
        // y = 2.46 - 0.6 = 1.86.
        for (int y = 0; y <= max_y - 1; y++) {
            for (int x = 0; x <= max_x - 1; x++) {
                Xpos_kletka[x + y * max_x] = Xpos_kletka[0] + x * Sdvig;
                Ypos_kletka[x + y * max_x] = Ypos_kletka[0] - y * Sdvig;
            }
        }
        // The window always starts at the top-left 17×11 corner of the board.
        local_min_y = 0;
        local_min_x = 0;
        local_max_y = screen_size_y - 1;
        local_max_x = screen_size_x - 1;
        local_total = total;
        Buf_Equal = new int[total];
        num_mas_equal = 0;

        // Both triggers span max_x*0.6 by max_y*0.6 units and sit at the midpoint between the
        // first and last cell centres, so they cover every cell.
        trigger_main.transform.localScale = new Vector3((float)max_x * Sdvig, (float)max_y * Sdvig, 1);
        trigger_main.transform.position = new Vector3(Xpos_kletka[0] + (Xpos_kletka[max_x - 1] - Xpos_kletka[0]) / 2, (Ypos_kletka[max_y * max_x - 1] + Ypos_kletka[0]) / 2, 180);
        trigger_lock.transform.localScale = new Vector3((float)max_x * Sdvig, (float)max_y * Sdvig, 1);
        trigger_lock.transform.position = new Vector3(Xpos_kletka[0] + (Xpos_kletka[max_x - 1] - Xpos_kletka[0]) / 2, (Ypos_kletka[max_y * max_x - 1] + Ypos_kletka[0]) / 2, 10);
        num_kill_color_text.SetActive(true);
        num_kill_color_text.GetComponent<TextMesh>().text = num_kill_color.ToString();
        // The level intro stays up for 6 seconds when max_sub_level is above 200 and for 4 seconds
        // otherwise.
        if (max_sub_level > 200) {
            Invoke("sc01_ubrat_begin", 6);
        } else {
            Invoke("sc01_ubrat_begin", 4);
        }
        // Must come before the board processing below, which reads mas_fishka children.
        begin();

        sunduk.GetComponent<sc01_sunduk_anim_class>().sunduk_set_init();
        main_camera.GetComponent<sc01_kamera_move_class>().set_init_places();

        f_ne_snachala = 0;
        // Fresh start: sub_level is set to 0 so that sc01_kamera_move_down raises it to 1 and
        // starts the forward preview pan. On resume only the first window's borders are refreshed
        // and f_ne_snachala is set.
        if (sub_level == 1) {
            sub_level = 0;
            kamera_move_index = 1;
            sc01_board_processing();
            sc01_kamera_move_down();
        } else {
            sc01_board_processing();
            f_ne_snachala = 1;
        }
        Pataka.disable_sm();
    }
    /// <summary>
    /// Ends the level intro. After one more second a fresh start pans back toward the first stage,
    /// and a resume goes straight to sc01_after_ubrat_begin.
    /// </summary>
    void sc01_ubrat_begin() {
        info_begin.SetActive(false);
        ManagerPackOperation.QueueAppearDisappearSprite(dark_ekran, 0.3f, 0, false, false, false, false);
        if (f_ne_snachala == 0) {
            Invoke("sc01_kamera_move_up", 1);
        } else {
            Invoke("sc01_after_ubrat_begin", 1);
        }
    }
    /// <summary>
    /// Resume path: input is unlocked, the stage counter restarts at 1, and sc01_control_comlete
    /// decides from the restored codes whether the first stage still has cells coded 60–79.
    /// </summary>
    void sc01_after_ubrat_begin() {
        trigger_lock.SetActive(false);
        sub_level = 1;
        ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = 1;
        sc01_control_comlete();
    }
    /// <summary>
    /// Blocks input and shows the arrow. The arrow scales in and moves from where it stands to the
    /// camera centre. Its rotation and the guide line shown follow the camera direction of the
    /// current sub_level.
    /// </summary>
    void sc01_strelka_pokaz() {
        trigger_lock.SetActive(true);
        strelka_direction.SetActive(true);
        ManagerPackOperation.RemoveFromQueueScalingPack(strelka_direction, false);
        ManagerPackOperation.QueueScaleSprite(strelka_direction, 1f, true, true, 1, false, false);
        strelka_direction.GetComponent<sc01_strelka_class>().pos_begin = strelka_direction.transform.position;
        strelka_direction.GetComponent<sc01_strelka_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y, strelka_direction.transform.position.z);
        strelka_direction.GetComponent<sc01_strelka_class>().start_move();
        strelka_direction.GetComponent<sc01_strelka_class>().direction = 1;
        // Direction 1 points the arrow at 0° with cherta_horizont_high, 3 at 180° with
        // cherta_horizont, 2 at -90° with cherta_vertikal and 4 at 90° with cherta_vertikal_right.
        // Any other value leaves the rotation and the lines unchanged.
        if (Pinit.camera_direction[sub_level] == 1) {
            cherta_horizont.SetActive(false);
            cherta_vertikal.SetActive(false);
            cherta_horizont_high.SetActive(true);
            cherta_vertikal_right.SetActive(false);
            strelka_direction.transform.rotation = Quaternion.Euler(0, 0, 0);
        } else if (Pinit.camera_direction[sub_level] == 3) {
            cherta_horizont.SetActive(true);
            cherta_vertikal.SetActive(false);
            cherta_horizont_high.SetActive(false);
            cherta_vertikal_right.SetActive(false);
            strelka_direction.transform.rotation = Quaternion.Euler(0, 0, 180);
        } else if (Pinit.camera_direction[sub_level] == 2) {
            cherta_vertikal.SetActive(true);
            cherta_horizont.SetActive(false);
            cherta_horizont_high.SetActive(false);
            cherta_vertikal_right.SetActive(false);
            strelka_direction.transform.rotation = Quaternion.Euler(0, 0, -90);
        } else if (Pinit.camera_direction[sub_level] == 4) {
            cherta_vertikal.SetActive(false);
            cherta_horizont.SetActive(false);
            cherta_horizont_high.SetActive(false);
            cherta_vertikal_right.SetActive(true);
            strelka_direction.transform.rotation = Quaternion.Euler(0, 0, 90);
        }
    }

    /// <summary>
    /// Creates a frame, a dimming overlay and a tile for every board cell at z 182, 184 and 185,
    /// gives each tile its index and its sprite from the cell code, and then sets the border
    /// children for the whole board once.
    /// </summary>
    void begin() {
        Pgena.start_1 = start_1;
        Pgena.start_2 = start_2;
        // The generator receives start_1 and start_2 before it produces the colours, so they must
        // be set beforehand.
        Pgena.GenerateColors_sc01();
        // Instantiate copies the template's active state, so the template is switched on for
        // cloning and off again afterwards, leaving only the clones visible.
        fishka_temp.SetActive(true);
        for (int a = 0; a <= total - 1; a++) {
            mas_ramka[a] = Instantiate(ramka_temp) as GameObject;
            mas_ramka[a].transform.position = new Vector3(Xpos_kletka[a], Ypos_kletka[a], 182);
            mas_dark[a] = Instantiate(dark_temp) as GameObject;
            mas_dark[a].transform.position = new Vector3(Xpos_kletka[a], Ypos_kletka[a], 184);

            mas_fishka[a] = Instantiate(fishka_temp) as GameObject;
            mas_fishka[a].transform.position = new Vector3(Xpos_kletka[a], Ypos_kletka[a], 185);
            mas_fishka[a].GetComponent<sc01_fishka_class>().number_fishka = a;
            mas_fishka[a].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[a]];
            // Code 91 keeps a tile object in its cell but makes it fully transparent.
            if (Buf_Index[a] == 91) {
                Color old = mas_fishka[a].GetComponent<SpriteRenderer>().color;
                old.a = 0f;
                mas_fishka[a].GetComponent<SpriteRenderer>().color = old;
            }
        }

        // Each tile's first child in this inclusive range gets the trava sprite; its active state
        // is left as it is.
        for (int a = index_trava_1; a <= index_trava_2; a++) {
            mas_fishka[a].transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = trava;
        }


        sc01_board_all_processing();
        fishka_temp.SetActive(false);
    }
    /// <summary>
    /// Starts a chain on press. Only cells with codes below 40 inside the window's index span are
    /// accepted. The pressed cell is framed, counted and announced, and every other pressable cell
    /// of a different code is dimmed so the player sees which cells can follow.
    /// </summary>
    public void sc09mg1_trigger_pressed(int index) {
        if (Buf_Index[index] >= 40) {
            return;
        }
        f_sound_sdvig = 0;
        num_selected = 0;
        // start_index..end_index is the flat range from the window's top-left to bottom-right
        // cell; on the rows in between it also covers columns outside the window.
        int start_index = local_min_y * max_x + local_min_x;
        int end_index = local_max_y * max_x + local_max_x;
        if (index >= start_index && index <= end_index) {
            f_leave = 0;
            type_pressed = Buf_Index[index];
            mas_ramka[index].SetActive(true);
            mas_fishka_selected[num_selected + 0] = index;
            num_selected = num_selected + 1;
            num_text.GetComponent<TextMesh>().text = num_selected.ToString();
            // The counter text sits 0.43 right and 0.15 up from the chain's last tile.
            num_text.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x + (float)0.43, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y + (float)0.15, 180);
            ManagerSound.PlaySound("super_click", 2);

            for (int a = start_index; a <= end_index; a++) {
                // Only codes 1–39 of another value are dimmed; empty cells and codes 40 and above
                // keep their look.
                if (Buf_Index[a] != type_pressed && Buf_Index[a] > 0 && Buf_Index[a] < 40) {
                    mas_dark[a].SetActive(true);
                }
            }

        }
    }
    /// <summary>
    /// Called with the cell under the pointer while dragging. A cell with the pressed code that
    /// touches the chain's last cell, diagonals included, is added to the chain; if that cell is
    /// already in the chain, the chain is cut back to it. Each change moves the special marker and
    /// its preview to the new end tile.
    /// </summary>
    public void sc09mg1_trigger_drop(int index_new, int index_old) {
        if (f_leave == 1) {
            return;
        }
        if (Buf_Index[index_new] >= 40) {
            return;
        }
        if (num_selected <= 0) {
            return;
        }
        int start_index = local_min_y * max_x + local_min_x;
        int end_index = local_max_y * max_x + local_max_x;
        // f stays 1 unless one of the eight neighbour tests below matches index_new against q, the
        // chain's last cell.
        int f = 1;
        int q = mas_fishka_selected[num_selected - 1];
        if (Buf_Index[index_new] == type_pressed) {
            // Right-hand steps are tested only when q is not in the window's last column, and
            // left-hand steps only when q is not in its first column. Upward steps need q >
            // (local_min_y+1)*max_x and downward steps need q < local_max_y*max_x. Example with
            // max_x 34 and the window at the origin: q = 40 (row 1, column 6) accepts 41, 7 and 75
            // on its right-hand side.
            if (q % max_x != local_max_x) {
                if (index_new == q + 1) {
                    f = 0;
                }
                if (q > (local_min_y + 1) * max_x && index_new == (q + 1 - max_x)) {
                    f = 0;
                }
                if (q < (local_max_y) * max_x && index_new == (q + 1 + max_x)) {
                    f = 0;
                }
            }
            if (q % max_x != local_min_x) {
                if (index_new == q - 1) {
                    f = 0;
                }
                if (q > (local_min_y + 1) * max_x && index_new == (q - 1 - max_x)) {
                    f = 0;
                }
                if (q < (local_max_y) * max_x && index_new == (q - 1 + max_x)) {
                    f = 0;
                }
            }

            if (q > (local_min_y + 1) * max_x && index_new == (q - max_x)) {
                f = 0;
            }
            if (q < (local_max_y) * max_x && index_new == (q + max_x)) {
                f = 0;
            }

            if (f == 0) {//добавляем очередной боеприпас
                if (mas_ramka[index_new].activeSelf) {//если рамка активна, то надо заменить!
                    int pos = 0;
                    // The current end tile loses its marker and gets its plain sprite back before
                    // the chain is shortened, since another tile becomes the end.
                    mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                    mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 1]]];

                    // pos ends as the chain position of the revisited cell; the lights and glow
                    // are moved to their resting spots meanwhile.
                    for (int b = 0; b < num_selected; b++) {

                        if (mas_fishka_selected[b] == index_new) {
                            pos = b;
                        }
                        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
                        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
                        glow_krug.transform.position = new Vector3(7, 7, 1);
                    }

                    for (int b = pos + 1; b < num_selected; b++) {
                        mas_ramka[mas_fishka_selected[b]].SetActive(false);
                    }
                    // Cuts the chain so that the revisited cell is last. Example: chain [a,b,c,d]
                    // and the pointer back on b gives pos = 1, unframes c and d, and sets
                    // num_selected to 2.
                    if (num_selected - (pos + 1) >= 0) {
                        num_selected -= num_selected - (pos + 1);
                    }

                    num_text.GetComponent<TextMesh>().text = num_selected.ToString();
                    num_text.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x + (float)0.43, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y + (float)0.15, 180);

                    // After a cut, the same length bands as when adding give the new end tile its
                    // marker. The tile before it is reset, which is safe here because every band
                    // starts at 5 cells.
                    if (num_selected >= def_bomb1 && num_selected < def_bomb2) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 1;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1, 1, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
                        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
                    }
                    if (num_selected >= def_bomb2 && num_selected < def_bomb3) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 2;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.position = new Vector3(7, 7, 1);
                        // The lightning preview puts the horizontal light at the window's middle
                        // column and the end tile's row, and the vertical light at the end tile's
                        // column and the window's middle row. Example: with the window at the
                        // origin, column (16-0)/2 = 8 gives x = 0, and index 5*max_x+1 is a row-5
                        // cell.
                        light_hor.transform.position = new Vector3(Xpos_kletka[((local_max_x - local_min_x) / 2) + local_min_x], Ypos_kletka[mas_fishka_selected[num_selected - 1]], 180);
                        light_ver.transform.position = new Vector3(Xpos_kletka[mas_fishka_selected[num_selected - 1]], Ypos_kletka[((local_max_y - local_min_y) / 2) * max_x + 1 + local_min_y * max_x], 180);
                    }
                    if (num_selected >= def_bomb3 && num_selected < def_bomb4) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 3;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1.4f, 1.4f, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
                        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
                    }
                    if (num_selected >= def_bomb4) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 4;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
                        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
                    }
                } else {//если рамка неактивна, то добавить к остальным
                    // Adding a cell: it is framed and appended, and the counter follows it. If the
                    // new length falls into a special band, the marker moves from the previous end
                    // tile to this one.
                    ManagerSound.PlaySound("super_click", 2);
                    mas_ramka[index_new].SetActive(true);
                    mas_fishka_selected[num_selected + 0] = index_new;
                    num_selected = num_selected + 1;
                    num_text.GetComponent<TextMesh>().text = num_selected.ToString();
                    num_text.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x + (float)0.43, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y + (float)0.15, 180);
                    if (num_selected >= def_bomb1 && num_selected < def_bomb2) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 1;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1, 1, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                    }
                    if (num_selected >= def_bomb2 && num_selected < def_bomb3) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 2;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        // The glow is moved out of the way while the lightning band shows its two
                        // lights instead.
                        glow_krug.transform.position = new Vector3(7, 7, 1);
                        light_hor.transform.position = new Vector3(Xpos_kletka[((local_max_x - local_min_x) / 2) + local_min_x], Ypos_kletka[mas_fishka_selected[num_selected - 1]], 180);
                        light_ver.transform.position = new Vector3(Xpos_kletka[mas_fishka_selected[num_selected - 1]], Ypos_kletka[((local_max_y - local_min_y) / 2) * max_x + 1 + local_min_y * max_x], 180);
                    }
                    if (num_selected >= def_bomb3 && num_selected < def_bomb4) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 3;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1.4f, 1.4f, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
                        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
                    }
                    if (num_selected >= def_bomb4) {
                        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 4;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<sc01_fishka_class>().f_bomb = 0;
                        mas_fishka[mas_fishka_selected[num_selected - 2]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 2]]];
                        glow_krug.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                        glow_krug.transform.position = new Vector3(mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.x, mas_fishka[mas_fishka_selected[num_selected - 1]].transform.position.y, 180);
                    }
                }
            }
        }
    }
    /// <summary>
    /// The pointer left the board mid-drag. Frames and dimming are cleared, the counter and effects
    /// are moved to their resting spots, and the end tile loses its marker. num_selected is kept
    /// until the next press resets it, and f_leave makes the release a no-op.
    /// </summary>
    public void sc09mg1_trigger_leave() {
        if (num_selected == 0) {
            return;
        }
        int start_index = local_min_y * max_x + local_min_x;
        int end_index = local_max_y * max_x + local_max_x;
        f_leave = 1;
        for (int a = start_index; a <= end_index; a++) {
            mas_dark[a].SetActive(false);
            mas_ramka[a].SetActive(false);
        }
        num_text.transform.position = new Vector3((float)-2.69, (float)6.35, 180);
        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<sc01_fishka_class>().f_bomb = 0;
        mas_fishka[mas_fishka_selected[num_selected - 1]].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[mas_fishka_selected[num_selected - 1]]];
        light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
        light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
        glow_krug.transform.position = new Vector3(7, 7, 1);
    }
    /// <summary>
    /// Ends a drag. Chains shorter than 2 are dropped without effect. Longer chains lock input,
    /// shrink every chain tile and mark it with f_change 2. Then, by length, the chain either runs
    /// the wall processing at its last cell (3–4 cells) or starts the matching special attack from
    /// that cell (5 and more).
    /// </summary>
    public void sc09mg1_trigger_up() {
        int start_index = local_min_y * max_x + local_min_x;
        int end_index = local_max_y * max_x + local_max_x;
        if (f_leave == 1) {//заначит мы вышли за пределы допустимого
            return;
        }
        if (num_selected < 2) {//залочить как невыбранные, поставить на 0
            num_selected = 0;
            for (int a = start_index; a <= end_index; a++) {
                mas_dark[a].SetActive(false);
                mas_ramka[a].SetActive(false);
            }
            num_text.transform.position = new Vector3((float)-2.69, (float)6.35, 180);
        } else {
            // num_move restarts at 0 so it counts only the moves caused by this clear.
            num_move = 0;
            light_hor.transform.position = new Vector3(-1.42f, 4.95f, 180);
            light_ver.transform.position = new Vector3(-7.77f, 1.52f, 180);
            glow_krug.transform.position = new Vector3(7, 7, 1);
            for (int a = start_index; a <= end_index; a++) {
                mas_dark[a].SetActive(false);
                mas_ramka[a].SetActive(false);
            }
            num_text.transform.position = new Vector3((float)-2.69, (float)6.35, 180);
            trigger_lock.SetActive(true);
            ManagerSound.PlaySound("sharik", 2);
            for (int b = 0; b <= num_selected - 1; b++) {
                ManagerSound.PlaySound("sharik", 2);
                ManagerPackOperation.RemoveFromQueueScalingPack(mas_fishka[mas_fishka_selected[b]], false);
                // Each chain tile is taken out of any running scale animation and shrunk to 0.01
                // over 0.3 seconds.
                ManagerPackOperation.QueueScaleSprite(mas_fishka[mas_fishka_selected[b]], 0.010f, true, true, 0.3F, false, false);
                mas_fishka[mas_fishka_selected[b]].GetComponent<sc01_fishka_class>().f_change = 2;
                num_scaling++;
                uslovie_padeniya = 1;
            }
            // A two-cell chain only shrinks its tiles and plays this extra sound; nothing else is
            // triggered.
            if (num_selected < 3) {
                ManagerSound.PlaySound("sc30mg3_box_fly_2", 2);
            }
            f_sound_stena = 0;
            // Three or four cells apply the wall processing at the chain's last cell and then
            // refresh the window's border children.
            if (num_selected >= 3 && num_selected < def_bomb1) {
                Pataka.sc01_stena_processing(mas_fishka_selected[num_selected - 1], 0);
                sc01_board_processing();
            }
            // Each special band stores the end cell, runs the matching Pataka check at once, and
            // starts the attack 0.04 seconds later through Invoke.
            if (num_selected >= def_bomb1 && num_selected < def_bomb2) {
                Index_Place = mas_fishka_selected[num_selected - 1];
                uslovie_padeniya = 2;
                Pataka.sc01_proverka_bomba();
                Invoke("start_bomb_ataka", 0.04f);
            }
            if (num_selected >= def_bomb2 && num_selected < def_bomb3) {
                Index_Place = mas_fishka_selected[num_selected - 1];
                uslovie_padeniya = 2;
                Pataka.sc01_proverka_molniya();
                Invoke("start_molniya_ataka", 0.04f);
            }
            if (num_selected >= def_bomb3 && num_selected < def_bomb4) {
                Index_Place = mas_fishka_selected[num_selected - 1];
                uslovie_padeniya = 2;
                Pataka.sc01_proverka_dinamit();
                Invoke("start_dynamit_ataka", 0.04f);
            }
            if (num_selected >= def_bomb4) {
                Index_Place = mas_fishka_selected[num_selected - 1];
                uslovie_padeniya = 2;
                Pataka.sc01_proverka_nuclear();
                Invoke("start_nuclear_ataka", 0.04f);
            }
        }
    }
    /// <summary>
    /// Invoke can only call methods of this component by name, so these wrappers forward to the
    /// attack component.
    /// </summary>
    void start_bomb_ataka() {
        Pataka.sc01_bomb_ataka();
    }
    void start_molniya_ataka() {
        Pataka.sc01_molniya_ataka();
    }
    void start_dynamit_ataka() {
        Pataka.sc01_dinamit_ataka();
    }
    void start_nuclear_ataka() {
        Pataka.sc01_nuclear_ataka();
    }
    /// <summary>
    /// Collapses the window column by column, starting each column from its cell on the window's
    /// bottom row.
    /// </summary>
    public void sc01_move() {
        for (int a = local_max_y * max_x + local_min_x; a <= local_max_y * max_x + local_max_x; a++) {
            sc01_calculate_position(a);
        }
    }
    /// <summary>
    /// Collapses one column of the window upward from the bottom cell begin. It first skips columns
    /// made only of codes 100 and above, or only of codes 80 and above. It then splits the column
    /// into segments that start just above each cell coded 80 or more. In every segment that
    /// contains an empty cell, the tiles above the empty cells fall by the number of empties below
    /// them, and new random tiles drop in at the top.
    /// </summary>
    void sc01_calculate_position(int begin) {
        int q, w, e1, num_free;
        e1 = 0;
        q = begin;
        // Climbs over codes 100 and above. If the climb reaches the window's top row still on such
        // a code, the column is left alone.
        while (Buf_Index[q] >= 100 && q > begin - (screen_size_y - 1) * max_x) {
            q -= max_x;
        }
        if (Buf_Index[q] >= 100) {
            return;
        }
        num_free = 0;
        q = begin;
        // w becomes the lowest cell below 80, which is where the first segment starts; a column
        // made only of codes 80 and above ends here.
        while (Buf_Index[q] >= 80 && q > begin - (screen_size_y - 1) * max_x) {
            q -= max_x;
        }
        w = q;
        if (Buf_Index[q] >= 80) {
            return;
        }
        num_begins = 0;
        mas_begins[num_begins] = w;
        num_begins++;
        // If w is already on the top row there is only the one segment. Otherwise every cell below
        // 80 that sits directly above a cell of 80 or more starts another segment.
        if (w == begin - (screen_size_y - 1) * max_x) {
            num_free = 0;
        } else {
            for (int a = w - max_x; a > begin - screen_size_y * max_x; a -= max_x) {
                if (Buf_Index[a + max_x] >= 80 && Buf_Index[a] < 80) {
                    num_free = num_free + 1;
                    mas_begins[num_begins] = a;
                    num_begins++;
                }
            }
        }
        for (int b = 0; b <= num_free; b++) {
            q = mas_begins[b];
            // Climbs through filled movable cells (1–79) to the segment's first empty cell; a
            // segment with no empty cell before the top of the window is skipped.
            while ((Buf_Index[q] != 0 && Buf_Index[q] <= 79) && q > begin - (screen_size_y - 1) * max_x) {
                q -= max_x;
            }
            if (Buf_Index[q] == 0) {
                w = q - max_x;
                e1 = 1;
                // Walks upward from just above the empty cell. e1 counts empties met so far, and
                // each filled cell moves down by e1 rows. The walk stops at a code of 80 or more,
                // at the window's top row, or at the window's upper bound.
                while ((w > q - max_x - (screen_size_y - 1) * max_x) && (w >= local_min_y * max_x && Buf_Index[w] <= 79)) {
                    if (Buf_Index[w] == 0) {
                        e1++;
                    } else {
                        if (Buf_MoveState[w] == 0) {
                            // A tile that is not yet moving starts from its own grid slot; one
                            // already moving continues from its current position, so the falling
                            // tiles stay continuous.
                            mas_fishka[w + e1 * max_x].transform.position = new Vector3(Xpos_kletka[w], Ypos_kletka[w], 185);
                        } else {
                            mas_fishka[w + e1 * max_x].transform.position = mas_fishka[w].transform.position;
                        }
                        ManagerPackOperation.RemoveFromQueueScalingPack(mas_fishka[w + e1 * max_x], false);
                        mas_fishka[w + e1 * max_x].transform.localScale = new Vector3(1, 1, 1);
                        // The four border children follow the tile: they are switched on in the
                        // target cell and off in the source cell.
                        if (mas_fishka[w].transform.GetChild(0).gameObject.activeSelf) {
                            mas_fishka[w + e1 * max_x].transform.GetChild(0).gameObject.SetActive(true);
                            mas_fishka[w].transform.GetChild(0).gameObject.SetActive(false);
                        }
                        if (mas_fishka[w].transform.GetChild(1).gameObject.activeSelf) {
                            mas_fishka[w + e1 * max_x].transform.GetChild(1).gameObject.SetActive(true);
                            mas_fishka[w].transform.GetChild(1).gameObject.SetActive(false);
                        }
                        if (mas_fishka[w].transform.GetChild(2).gameObject.activeSelf) {
                            mas_fishka[w + e1 * max_x].transform.GetChild(2).gameObject.SetActive(true);
                            mas_fishka[w].transform.GetChild(2).gameObject.SetActive(false);
                        }
                        if (mas_fishka[w].transform.GetChild(3).gameObject.activeSelf) {
                            mas_fishka[w + e1 * max_x].transform.GetChild(3).gameObject.SetActive(true);
                            mas_fishka[w].transform.GetChild(3).gameObject.SetActive(false);
                        }
                        int tmp;
                        // Sprite choice for the moved code: 59 uses sprite 1, codes 1–58 use their
                        // last digit (for example 23 uses sprite 3), and anything else uses its
                        // own slot.
                        if (Buf_Index[w] == 59) {
                            tmp = 1;
                        } else if (Buf_Index[w] > 0 && Buf_Index[w] <= 58) {
                            tmp = Buf_Index[w] % 10;
                        } else {
                            tmp = Buf_Index[w];
                        }
                        mas_fishka[w + e1 * max_x].GetComponent<SpriteRenderer>().sprite = mas_sprite[tmp];
                        mas_fishka[w + e1 * max_x].GetComponent<sc01_fishka_class>().f_bomb = mas_fishka[w].GetComponent<sc01_fishka_class>().f_bomb;
                        // The code and the f_bomb marker move with the tile, so a special keeps
                        // its type when it falls.
                        Buf_Index[w + e1 * max_x] = Buf_Index[w];
                        mas_fishka[w + e1 * max_x].GetComponent<sc01_fishka_class>().pos_begin = mas_fishka[w + e1 * max_x].transform.position;
                        mas_fishka[w + e1 * max_x].GetComponent<sc01_fishka_class>().pos_end = new Vector3(Xpos_kletka[w + e1 * max_x], Ypos_kletka[w + e1 * max_x], 185);
                        mas_fishka[w + e1 * max_x].GetComponent<sc01_fishka_class>().start_move();
                        if (Buf_MoveState[w + e1 * max_x] == 0) {
                            Buf_MoveState[w + e1 * max_x] = 1;
                            num_move++;
                        }
                    }
                    w -= max_x;
                }
                // Fills the e1 cells vacated at the top, from the lowest (a = e1) to the highest
                // (a = 1). Each new tile starts above its target so that it drops in. With k = e1
                // - a + 1 the lift is e1*0.6 + k*0.6 + k*(0.1 + 0.02k). Example with e1 = 2: the
                // lower new tile rises 1.92 units and the upper one 2.68.
                for (int a = e1; a > 0; a--) {
                    if (Buf_MoveState[w + a * max_x] == 0) {
                        mas_fishka[w + a * max_x].transform.position = new Vector3(Xpos_kletka[w + a * max_x], Ypos_kletka[w + a * max_x] + e1 * Sdvig + (e1 - a + 1) * Sdvig + (e1 - a + 1) * (0.1f + (e1 - a + 1) * 0.02f), 184);
                    } else {
                        mas_fishka[w + a * max_x].transform.position = new Vector3(mas_fishka[w + a * max_x].transform.position.x, mas_fishka[w + a * max_x].transform.position.y + e1 * Sdvig + (e1 - a + 1) * Sdvig + (e1 - a + 1) * (0.1f + (e1 - a + 1) * 0.02f), 184);
                    }
                    ManagerPackOperation.RemoveFromQueueScalingPack(mas_fishka[w + a * max_x], false);
                    mas_fishka[w + a * max_x].transform.localScale = new Vector3(1, 1, 1);
                    // Draws a fresh code for the vacated cell; it is read from new_color on the
                    // next lines.
                    sc01_generate_new_picture();
                    mas_fishka[w + a * max_x].GetComponent<sc01_fishka_class>().f_bomb = 0;
                    // A drawn 59 is shown with sprite 1 and carries the f_bomb 3 marker; other
                    // codes use their own sprite and no marker.
                    if (new_color == 59) {
                        mas_fishka[w + a * max_x].GetComponent<SpriteRenderer>().sprite = mas_sprite[1];
                        mas_fishka[w + a * max_x].GetComponent<sc01_fishka_class>().f_bomb = 3;
                    } else {
                        mas_fishka[w + a * max_x].GetComponent<SpriteRenderer>().sprite = mas_sprite[new_color];
                    }
                    Buf_Index[w + a * max_x] = new_color;
                    // Switched off and queued to fade back in over 0.1 seconds, so the new tile
                    // appears while it falls.
                    mas_fishka[w + a * max_x].SetActive(false);
                    ManagerPackOperation.QueueAppearDisappearSprite(mas_fishka[w + a * max_x], 0.1f, 1, true, false, false, false);
                    mas_fishka[w + a * max_x].GetComponent<sc01_fishka_class>().pos_begin = mas_fishka[w + a * max_x].transform.position;
                    mas_fishka[w + a * max_x].GetComponent<sc01_fishka_class>().pos_end = new Vector3(Xpos_kletka[w + a * max_x], Ypos_kletka[w + a * max_x], 184);
                    mas_fishka[w + a * max_x].GetComponent<sc01_fishka_class>().start_move();

                    if (Buf_MoveState[w + a * max_x] == 0) {
                        Buf_MoveState[w + a * max_x] = 1;
                        num_move++;
                    }
                }
            }
        }
    }
    void sc01_generate_new_picture() {
        // Int Random.Range excludes its upper bound: with num_random_colors = 6 the codes are 1 to
        // 5.
        new_color = Random.Range(1, num_random_colors);
    }

    /// <summary>
    /// Checks whether the current stage is done. It scans the part of the window set by the current
    /// sub_level's camera direction for cells coded 60–79. If any remain, the arrow is shown once.
    /// If none remain, the stage counter advances: past max_sub_level the level is won and saved,
    /// otherwise the next stage is generated and the window and camera move one step.
    /// </summary>
    public void sc01_control_comlete() {
        int q;
        int v = 0;
        Pataka.proverka_kill_color();
        int start_m, finish_m, start_am, finish_am;
        // The checked part depends on the direction. Direction 3 takes the window's rows up to
        // local_min_y+4+moving, direction 1 from local_min_y+4-moving down, and direction 2 all
        // columns up to local_max_x-8-moving. Any other value takes columns from
        // local_min_x+5+moving onward, with the index sweep starting at start_m. Example with
        // moving = 1 and the window at the origin, direction 3: rows 0–5 across all 17 columns.
        if (Pinit.camera_direction[sub_level] == 3) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = (local_min_y + 4 + moving) * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 1) {
            start_m = (local_min_y + 4 - moving) * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 2) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x - 8 - moving;
            start_am = local_min_x;
            finish_am = local_max_x - 8 - moving;
        } else {
            start_m = local_min_y * max_x + local_min_x + 5 + moving;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x + 5 + moving;
            finish_am = local_max_x;
        }
        for (int a = start_m; a <= finish_m; a++) {
            // The column filter applies as well as the index range, because a flat index range
            // also includes cells outside the window on the rows in between.
            if (Buf_Index[a] >= 60 && Buf_Index[a] <= 79 && a % max_x >= start_am && a % max_x <= finish_am) {
                f_ne_snachala = 0;
                v = 1;
                if (f_pokaz_after_ne_snachala == 0) {
                    f_pokaz_after_ne_snachala = 1;
                    sc01_strelka_pokaz();
                }
            }
        }
        // v is still 0 only when no cell coded 60–79 was found in the checked part.
        if (v == 0) {
            sub_level = sub_level + 1;
            ManagerGlobaLFunc.PStrCurThrowScenes.sub_level++;
            // Level won. Input is blocked, the chest plays its animation and the stage counter is
            // reset to 1 in both the scene and the carried state.
            if (sub_level >= max_sub_level + 1) {
                trigger_lock.SetActive(true);
                sunduk.GetComponent<sc01_sunduk_anim_class>().f_anim = 1;
                ManagerSound.PlaySound("sunduk_open", 2);
                ManagerSound.PlaySound("fanfary", 2);
                sub_level = 1;
                ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = 1;
                // AchievStates is indexed by level - 1. The finished level gets 2 and the next one
                // 1, except when the next level would be 26: then nothing is unlocked, the
                // Excellent dialog shows, and after_excellent goes back to the main menu 4 seconds
                // later. Otherwise the next level is built after 5 seconds.
                UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level - 1] = 2;
                level = level + 1;

                if (level != 26) {
                    UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level - 1] = 1;
                }

                ManagerGlobaLFunc.PStrCurThrowScenes.level++;

                if (level == 26) {
                    Invoke("after_excellent", 4);
                    UserDefinedClass.zapret_pokaza = 0;

                    // The dialog is placed relative to the camera because the camera may have
                    // scrolled far from the board origin.
                    ManagerDialog.ShowEndOfMinigameWithEffect(null, "CText_Excellent", new Vector3(main_camera.transform.position.x - 3f, main_camera.transform.position.y + 1, 31));
                } else {
                    Invoke("change_level", 5f);
                }


            } else {
                // Outside the resume path, the arrow is shown when the new stage moves in another
                // direction than the previous one.
                if (Pinit.camera_direction[sub_level] != Pinit.camera_direction[sub_level - 1] && f_ne_snachala == 0) {
                    sc01_strelka_pokaz();
                }
                // The next stage is generated before the window moves. Input stays locked while
                // the camera moves.
                Pinit.generate_sub_level();
                trigger_lock.SetActive(true);
                main_camera.GetComponent<sc01_kamera_move_class>().pos_begin = main_camera.transform.position;
                // Direction 1 lowers the window's row numbers and raises the camera by moving*0.6
                // in y. Direction 3 raises the rows and lowers the camera. Direction 2 shifts both
                // right by moving columns and direction 4 shifts both left. The guide lines match
                // those shown by sc01_strelka_pokaz.
                if (Pinit.camera_direction[sub_level] == 1) {//move down
                    local_min_y = local_min_y - moving;
                    local_min_x = local_min_x;
                    local_max_y = local_max_y - moving;
                    local_max_x = local_max_x;
                    main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y + moving * Sdvig, main_camera.transform.position.z);
                    cherta_horizont.SetActive(false);
                    cherta_vertikal.SetActive(false);
                    cherta_horizont_high.SetActive(true);
                    cherta_vertikal_right.SetActive(false);
                } else if (Pinit.camera_direction[sub_level] == 3) {//move up
                    local_min_y = local_min_y + moving;
                    local_min_x = local_min_x;
                    local_max_y = local_max_y + moving;
                    local_max_x = local_max_x;
                    main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y - moving * Sdvig, main_camera.transform.position.z);

                    cherta_horizont.SetActive(true);
                    cherta_vertikal.SetActive(false);
                    cherta_horizont_high.SetActive(false);
                    cherta_vertikal_right.SetActive(false);
                } else if (Pinit.camera_direction[sub_level] == 2) {//move right
                    local_min_y = local_min_y;
                    local_min_x = local_min_x + moving;
                    local_max_y = local_max_y;
                    local_max_x = local_max_x + moving;
                    main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x + moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);
                    cherta_vertikal.SetActive(true);
                    cherta_horizont.SetActive(false);
                    cherta_horizont_high.SetActive(false);
                    cherta_vertikal_right.SetActive(false);
                } else if (Pinit.camera_direction[sub_level] == 4) {//move left
                    local_min_y = local_min_y;
                    local_min_x = local_min_x - moving;
                    local_max_y = local_max_y;
                    local_max_x = local_max_x - moving;
                    main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x - moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);
                    cherta_vertikal.SetActive(false);
                    cherta_horizont.SetActive(false);
                    cherta_horizont_high.SetActive(false);
                    cherta_vertikal_right.SetActive(true);
                }
                main_camera.GetComponent<sc01_kamera_move_class>().start_move();
                // The camera sound plays only on a fresh start and at most once until the next
                // press.
                if (f_ne_snachala == 0 && f_sound_sdvig == 0) {
                    f_sound_sdvig = 1;
                    ManagerSound.PlaySound("kamera_move", 2);
                }
            }
        }
    }
    /// <summary>
    /// One step of the opening forward pan. sub_level goes up by one and the window and camera move
    /// in that stage's direction. It stops at max_sub_level, leaving sub_level equal to it and the
    /// camera where it is.
    /// </summary>
    public void sc01_kamera_move_down() {
        sub_level = sub_level + 1;
        if (sub_level >= max_sub_level) {
            sub_level = max_sub_level;
            return;
        }
        // pos_begin is taken before any bounds change, so the move starts from where the camera
        // stands now.
        main_camera.GetComponent<sc01_kamera_move_class>().pos_begin = main_camera.transform.position;
        if (Pinit.camera_direction[sub_level] == 1) {//move down
            local_min_y = local_min_y - moving;
            local_min_x = local_min_x;
            local_max_y = local_max_y - moving;
            local_max_x = local_max_x;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y + moving * Sdvig, main_camera.transform.position.z);

        } else if (Pinit.camera_direction[sub_level] == 3) {//move up
            local_min_y = local_min_y + moving;
            local_min_x = local_min_x;
            local_max_y = local_max_y + moving;
            local_max_x = local_max_x;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y - moving * Sdvig, main_camera.transform.position.z);

        } else if (Pinit.camera_direction[sub_level] == 2) {//move right
            local_min_y = local_min_y;
            local_min_x = local_min_x + moving;
            local_max_y = local_max_y;
            local_max_x = local_max_x + moving;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x + moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);

        } else if (Pinit.camera_direction[sub_level] == 4) {//move left
            local_min_y = local_min_y;
            local_min_x = local_min_x - moving;
            local_max_y = local_max_y;
            local_max_x = local_max_x - moving;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x - moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);

        }
        main_camera.GetComponent<sc01_kamera_move_class>().start_move();
    }
    /// <summary>
    /// One step of the pan back after the intro. sub_level goes down by one and that stage's move
    /// is undone. When the count drops below 1, play starts on stage 1: input unlocks, the arrow
    /// shows, and the attack component checks the kill colour.
    /// </summary>
    public void sc01_kamera_move_up() {
        kamera_move_index = 2;
        sub_level = sub_level - 1;
        if (sub_level < 1) {
            sub_level = 1;
            ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = sub_level;
            kamera_move_index = 0;
            trigger_lock.SetActive(false);
            sc01_strelka_pokaz();
            f_pokaz_after_ne_snachala = 1;
            Pataka.proverka_kill_color();
            return;
        }
        main_camera.GetComponent<sc01_kamera_move_class>().pos_begin = main_camera.transform.position;
        // Each direction is reversed: 1 raises the rows and lowers the camera, 3 lowers the rows
        // and raises it, 2 moves left and 4 moves right.
        if (Pinit.camera_direction[sub_level] == 1) {//move down
            local_min_y = local_min_y + moving;
            local_min_x = local_min_x;
            local_max_y = local_max_y + moving;
            local_max_x = local_max_x;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y - moving * Sdvig, main_camera.transform.position.z);
        } else if (Pinit.camera_direction[sub_level] == 3) {//move up
            local_min_y = local_min_y - moving;
            // If the step back would take the window above row 0, the window snaps to the board's
            // top-left corner, the camera returns to its initial place, and play starts on stage 1
            // as in the sub_level < 1 case.
            if (local_min_y < 0) {
                local_min_x = 0;
                local_min_y = 0;
                local_max_y = screen_size_y - 1;
                local_max_x = screen_size_x - 1;
                sub_level = 1;
                ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = sub_level;
                kamera_move_index = 0;
                trigger_lock.SetActive(false);
                Pataka.proverka_kill_color();
                main_camera.GetComponent<sc01_kamera_move_class>().set_init_places();
                sc01_strelka_pokaz();
                f_pokaz_after_ne_snachala = 1;
                return;
            }
            local_min_x = local_min_x;
            local_max_y = local_max_y - moving;
            local_max_x = local_max_x;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x, main_camera.transform.position.y + moving * Sdvig, main_camera.transform.position.z);
        } else if (Pinit.camera_direction[sub_level] == 2) {//move left
            local_min_y = local_min_y;
            local_min_x = local_min_x - moving;
            // The same snap to the starting corner applies when a rightward stage is undone past
            // column 0.
            if (local_min_x < 0) {
                local_min_x = 0;
                local_min_y = 0;
                local_max_y = screen_size_y - 1;
                local_max_x = screen_size_x - 1;
                sub_level = 1;
                ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = sub_level;
                kamera_move_index = 0;
                trigger_lock.SetActive(false);
                Pataka.proverka_kill_color();
                main_camera.GetComponent<sc01_kamera_move_class>().set_init_places();
                sc01_strelka_pokaz();
                f_pokaz_after_ne_snachala = 1;
                return;
            }
            local_max_y = local_max_y;
            local_max_x = local_max_x - moving;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x - moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);
        } else if (Pinit.camera_direction[sub_level] == 4) {//move right
            local_min_y = local_min_y;
            local_min_x = local_min_x + moving;
            local_max_y = local_max_y;
            local_max_x = local_max_x + moving;
            main_camera.GetComponent<sc01_kamera_move_class>().pos_end = new Vector3(main_camera.transform.position.x + moving * Sdvig, main_camera.transform.position.y, main_camera.transform.position.z);
        }
        main_camera.GetComponent<sc01_kamera_move_class>().start_move();
    }
    /// <summary>
    /// Fades the screen to dark over 0.3 seconds; the old board is destroyed 0.3 seconds later.
    /// </summary>
    private void change_level() {
        ManagerPackOperation.QueueAppearDisappearSprite(dark_ekran, 0.3f, 1, true, false, false, false);
        Invoke("kill_current_level", 0.3f);
    }
    /// <summary>
    /// Destroys every frame, dimming object and tile of the finished level, using that level's
    /// total. The next level is then built after another 0.3 seconds, and the guide lines are
    /// hidden meanwhile.
    /// </summary>
    void kill_current_level() {
        for (int a = 0; a <= total - 1; a++) {
            Destroy(mas_ramka[a]);
            Destroy(mas_dark[a]);
            Destroy(mas_fishka[a]);
        }
        Invoke("sc01_start_level", 0.3f);
        cherta_horizont.SetActive(false);
        cherta_vertikal.SetActive(false);
        cherta_horizont_high.SetActive(false);
        cherta_vertikal_right.SetActive(false);
    }
    /// <summary>
    /// Rotates slots 1..n-1 up by one for n = 6 or 5, moving the last of them to slot 1. Example
    /// with n = 6: [1,2,3,4,5] becomes [5,1,2,3,4]. Any other num_random_colors leaves the array
    /// unchanged.
    /// </summary>
    public void generate_color_maximum() {
        int q = 0;
        if (num_random_colors == 6) {
            q = mas_color_maximum[5];
            mas_color_maximum[5] = mas_color_maximum[4];
            mas_color_maximum[4] = mas_color_maximum[3];
            mas_color_maximum[3] = mas_color_maximum[2];
            mas_color_maximum[2] = mas_color_maximum[1];
            mas_color_maximum[1] = q;
        } else if (num_random_colors == 5) {
            q = mas_color_maximum[4];
            mas_color_maximum[4] = mas_color_maximum[3];
            mas_color_maximum[3] = mas_color_maximum[2];
            mas_color_maximum[2] = mas_color_maximum[1];
            mas_color_maximum[1] = q;
        }
    }
    /// <summary>
    /// Adds one in both the scene and the carried state and caps both at 10. Example: 9 becomes 10,
    /// and a further call stays at 10.
    /// </summary>
    public void increase_kill_color() {
        num_kill_color += 1;
        ManagerGlobaLFunc.PStrCurThrowScenes.num_kill_color += 1;
        if (num_kill_color >= 10) {
            num_kill_color = 10;
            ManagerGlobaLFunc.PStrCurThrowScenes.num_kill_color = 10;
        }
        num_kill_color_text.GetComponent<TextMesh>().text = num_kill_color.ToString();
    }
    /// <summary>
    /// Subtracts one in both places and refreshes the label; unlike the increase, it applies no
    /// clamp.
    /// </summary>
    public void decrease_kill_color() {
        num_kill_color += -1;
        num_kill_color_text.GetComponent<TextMesh>().text = num_kill_color.ToString();
        ManagerGlobaLFunc.PStrCurThrowScenes.num_kill_color += -1;
    }
    /// <summary>
    /// Highlights what still blocks the stage. Cells coded 60–79 in the checked part of the window
    /// get their frame shown and f_ramka_anim set, and cells coded 1–59 in the same part are
    /// dimmed. The ranges follow sc01_control_comlete.
    /// </summary>
    public void sc01_glaz_processing() {
        int q, w;
        int start_m, finish_m, start_am, finish_am;
        w = 0;
        if (Pinit.camera_direction[sub_level] == 3) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = (local_min_y + 4 + moving) * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 1) {
            start_m = (local_min_y + 4 - moving) * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 2) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x - 8 - moving;
            start_am = local_min_x;
            finish_am = local_max_x - 8 - moving;
        } else {
            start_m = local_min_y * max_x + local_min_x + 5 + moving;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x + 5 + moving;
            finish_am = local_max_x;
        }
        for (int a = start_m; a <= finish_m; a++) {
            if (Buf_Index[a] >= 60 && Buf_Index[a] <= 79 && a % max_x >= start_am && a % max_x <= finish_am) {
                f_ramka_anim = 1;
                mas_ramka[a].SetActive(true);
            }
            if (Buf_Index[a] > 0 && Buf_Index[a] < 60 && a % max_x >= start_am && a % max_x <= finish_am) {
                mas_dark[a].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Undoes sc01_glaz_processing over the same ranges. It hides every frame and dimming object
    /// there and sets each frame's sprite back to ramka_soft, so later chain frames use the soft
    /// look.
    /// </summary>
    public void sc01_glaz_return() {
        int q, w;
        int start_m, finish_m, start_am, finish_am;
        w = 0;
        if (Pinit.camera_direction[sub_level] == 3) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = (local_min_y + 4 + moving) * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 1) {
            start_m = (local_min_y + 4 - moving) * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x;
            finish_am = local_max_x;
        } else if (Pinit.camera_direction[sub_level] == 2) {
            start_m = local_min_y * max_x + local_min_x;
            finish_m = local_max_y * max_x + local_max_x - 8 - moving;
            start_am = local_min_x;
            finish_am = local_max_x - 8 - moving;
        } else {
            start_m = local_min_y * max_x + local_min_x + 5 + moving;
            finish_m = local_max_y * max_x + local_max_x;
            start_am = local_min_x + 5 + moving;
            finish_am = local_max_x;
        }

        for (int a = start_m; a <= finish_m; a++) {
            mas_ramka[a].SetActive(false);
            mas_ramka[a].GetComponent<SpriteRenderer>().sprite = ramka_soft;
            f_ramka_anim = 0;
            mas_dark[a].SetActive(false);
        }
    }
    /// <summary>
    /// Refreshes the four border children of every cell in the window. Cells coded 60–79, except
    /// 67, show child 0/1/2/3 when the neighbour above/right/below/left has a code of 10 or less or
    /// of 80–91, and hide it otherwise. Neighbours beyond the window edge leave that child
    /// unchanged, and every other cell has all four children hidden.
    /// </summary>
    public void sc01_board_processing() {

        for (int y = local_min_y; y <= local_max_y; y++) {
            for (int x = local_min_x; x <= local_max_x; x++) {
                int tmp = y * max_x + x;
                // 67 is excluded, so cells with that code never show border children.
                if (Buf_Index[tmp] >= 60 && Buf_Index[tmp] <= 79 && Buf_Index[tmp] != 67) {
                    //->
                    if (y != local_min_y) {
                        // Example: a cell coded 62 with an empty cell (0) above it shows child 0;
                        // if the cell above holds code 65, child 0 is hidden.
                        if (Buf_Index[tmp - max_x] <= 10 || (Buf_Index[tmp - max_x] >= 80 && Buf_Index[tmp - max_x] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(false);
                            }
                        }
                    } //<--

                    //->
                    if (x != local_max_x) {
                        if (Buf_Index[tmp + 1] <= 10 || (Buf_Index[tmp + 1] >= 80 && Buf_Index[tmp + 1] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(false);
                            }
                        }
                    }//<-

                    //->
                    if (y != local_max_y) {
                        if (Buf_Index[tmp + max_x] <= 10 || (Buf_Index[tmp + max_x] >= 80 && Buf_Index[tmp + max_x] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(false);
                            }
                        }
                    }//<-

                    //->
                    if (x != local_min_x) {
                        if (Buf_Index[tmp - 1] <= 10 || (Buf_Index[tmp - 1] >= 80 && Buf_Index[tmp - 1] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(false);
                            }
                        }
                    }//<--                   

                } else {
                    if (mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(false);
                    }
                }

            }
        }

    }
    /// <summary>
    /// Applies the same border rule over the whole board once after creation, for rows 0 to
    /// max_y-2. The edge checks still compare against the local window bounds rather than the board
    /// edges.
    /// </summary>
    public void sc01_board_all_processing() {

        for (int y = 0; y <= max_y - 2; y++) { //до предпоследнего уровня
            for (int x = 0; x <= max_x - 1; x++) {
                int tmp = y * max_x + x;
                if (Buf_Index[tmp] >= 60 && Buf_Index[tmp] <= 79 && Buf_Index[tmp] != 67) {
                    //->
                    if (y != local_min_y) {
                        if (Buf_Index[tmp - max_x] <= 10 || (Buf_Index[tmp - max_x] >= 80 && Buf_Index[tmp - max_x] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(false);
                            }
                        }
                    } //<--

                    //->
                    if (x != local_max_x) {
                        if (Buf_Index[tmp + 1] <= 10 || (Buf_Index[tmp + 1] >= 80 && Buf_Index[tmp + 1] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(false);
                            }
                        }
                    }//<-

                    //->
                    if (y != local_max_y) {
                        if (Buf_Index[tmp + max_x] <= 10 || (Buf_Index[tmp + max_x] >= 80 && Buf_Index[tmp + max_x] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(false);
                            }
                        }
                    }//<-

                    //->
                    if (x != local_min_x) {
                        if (Buf_Index[tmp - 1] <= 10 || (Buf_Index[tmp - 1] >= 80 && Buf_Index[tmp - 1] <= 91)) {
                            if (!mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(true);
                            }
                        } else {
                            if (mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                                mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(false);
                            }
                        }
                    }//<--                   
                } else {
                    if (mas_fishka[tmp].transform.GetChild(0).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(0).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(1).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(1).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(2).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(2).gameObject.SetActive(false);
                    }
                    if (mas_fishka[tmp].transform.GetChild(3).gameObject.activeSelf) {
                        mas_fishka[tmp].transform.GetChild(3).gameObject.SetActive(false);
                    }
                }
            }
        }

    }
    /// <summary>
    /// Treats a zero sum of cell codes 0–168 as a finished board. It then locks the mouse, frees it
    /// after 0.3 seconds, marks the level finished and unlocks the next one in AchievStates. Past
    /// def_level_menu_count it loads the demo scene; otherwise it rebuilds the board at once for
    /// the next level.
    /// </summary>
    void ControlFinishGamesc30mg3() {
        int num = 0;
        for (int a = 0; a <= 168; a++) {
            num = num + Buf_Index[a];
        }
        if (num == 0) {
            ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full, null);
            Debug.Log("LOCK 8");
            Invoke("unlock", 0.3F);
            UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level - 1] = 2;
            if (level != UserDefinedClass.def_level_menu_count) {
                UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level] = 1;
            }
            ManagerGlobaLFunc.PStrCurThrowScenes.level = ManagerGlobaLFunc.PStrCurThrowScenes.level + 1;
            level = level + 1;
            if (level > UserDefinedClass.def_level_menu_count) {
                PMClobalFunc.ExitCurrentSceneAndLoadNext("demo", false, true);
                return;
            }
            if (level == UserDefinedClass.def_level_menu_count + 1) {
                Invoke("after_excellent", 4);
                UserDefinedClass.zapret_pokaza = 0;

                ManagerDialog.ShowEndOfMinigameWithEffect(null, "CText_Excellent", new Vector3(-3f, 1, 31));
            } else {
                ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full, null);
                sc01_start_level();
            }
        }
    }
    /// <summary>
    /// Ends the run after the Excellent dialog: the mouse is unlocked, the level resets to 1 in
    /// both places, and the main menu loads.
    /// </summary>
    void after_excellent() {
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full, null);
        ManagerGlobaLFunc.PStrCurThrowScenes.level = 1;
        level = 1;
        PMClobalFunc.ExitCurrentSceneAndLoadNext("main_menu", false, true);
    }
    /// <summary>
    /// Copies cells 0..max_index into the save struct; sc01_start_level reads the same range back
    /// when a level resumes at a sub_level other than 1.
    /// </summary>
    public override void OnSaveGame() {
        for (int i = 0; i <= max_index; i++) {
            UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = Buf_Index[i];
        }
    }
    public override bool HelpHintPressing() {
        return true;
    }
    // Update is called once per frame
    void Update() {
    }

    /// <summary>
    /// Releases both input locks: the board trigger_lock and the global mouse lock.
    /// </summary>
    void unlock() {
        trigger_lock.SetActive(false);
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full, null);
    }
}

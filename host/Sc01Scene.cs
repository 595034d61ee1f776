/*
 * The host example: does Unity's part for scene sc01. It builds the scene's objects with their
 * scripts and Inspector fields, runs frames on the stand-in player, and turns typed commands into
 * the mouse events and calls that Unity and the rest of the game would send.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Sc01Scene
{
    /// <summary>
    /// The scene's control script; Command, Board and PointAtCell read its grid (max_x,
    /// Xpos_kletka, Ypos_kletka, Buf_Index) and its playable window bounds.
    /// </summary>
    public sc01_control_class Control;
    public GameObject Camera, HelpPanel, TriggerLock, Band;
    /// <summary>
    /// Slot c holds the button of colour c + 1, so "kill C" clicks slot C - 1; the ataka script and
    /// the camera script are handed this same array object and these same buttons.
    /// </summary>
    public GameObject[] KillColorButtons = new GameObject[5];

    /// <summary>
    /// The sprite asset has the same name as the object or field it is loaded for, under
    /// Resources/Images.
    /// </summary>
    static Sprite Sp(string name) { return Resources.Load<Sprite>("Images/" + name); }

    /// <summary>
    /// Builds an object named name at pos; with sprite set it loads the sprite of that same name,
    /// and collider adds a BoxCollider2D, given only to the objects that Click or the mouse
    /// commands must reach.
    /// </summary>
    static GameObject Make(string name, Vector3 pos, bool sprite = true, bool collider = false)
    {
        GameObject go = new GameObject(name);
        go.transform.position = pos;
        if (sprite) go.AddComponent<SpriteRenderer>().sprite = Sp(name);
        if (collider) go.AddComponent<BoxCollider2D>();
        return go;
    }

    /// <summary>
    /// Text objects get a TextMesh with character size 0.1; the help lines raise theirs to 0.2.
    /// </summary>
    static GameObject Text(string name, Vector3 pos)
    {
        GameObject go = new GameObject(name);
        go.transform.position = pos;
        go.AddComponent<TextMesh>().characterSize = 0.1f;
        return go;
    }

    /// <summary>
    /// Starts scene sc01 as the game would: "level N" opens level N from the level menu, "resume"
    /// goes on from the save file. Returns after the scene's first frame.
    /// </summary>
    public static Sc01Scene Start(string[] args)
    {
        // StubPlayer.Reset runs first, before the save is read or the scene is built.
        StubPlayer.Reset();
        // "resume" reads save.xml; LoadGame sets is_level_menu to 0, so the scene goes on with the
        // saved level and sub_level. With no save file the exception reaches Main, which prints it
        // and exits with 1.
        if (args.Length > 0 && args[0] == "resume")
        {
            if (!ManagerGlobaLFunc.Instance.LoadGame()) throw new InvalidOperationException("no saved game");
        }
        else
        {
            // "level 4" opens level 4; "level" alone opens level 1. Any other first word is
            // treated as "level" too.
            ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu = args.Length > 1 ? int.Parse(args[1]) : 1;
        }
        SceneManager.LoadScene("sc01");
        Sc01Scene s = new Sc01Scene();
        // Build sets every Inspector field before the first Frame, so no script runs a frame with
        // its references still empty.
        s.Build();
        StubPlayer.Frame();
        return s;
    }

    void Build()
    {
        // The MainCamera tag makes this the camera that Camera.main returns, so ControlMouseEvents
        // sets its eventMask, which the "options" command then reads.
        GameObject cam = Camera = Make("Main Camera", new Vector3(0, 0, 0), false);
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        // The texture camera is left untagged, so Camera.main never returns it.
        GameObject texCam = new GameObject("texture_camera");
        texCam.AddComponent<Camera>();
        texCam.AddComponent<texture_camera>();

        GameObject cntr = new GameObject("sc01_control");
        // The control object cntr is handed to init, generator, ataka, fishka, ramka, trigger and
        // kill-button scripts as their link to the minigame.
        GameObject init = new GameObject("init_obj"), gena = new GameObject("generator_obj"), ataka = new GameObject("ataka_obj");
        Control = cntr.AddComponent<sc01_control_class>();
        init.AddComponent<sc01_init_class>().ObjCtrlMinigame = cntr;
        gena.AddComponent<sc01_object_generator>().cntr_obj = cntr;
        sc01_ataka_class Pataka = ataka.AddComponent<sc01_ataka_class>();
        Pataka.ObjCtrlMinigame = cntr;

        // Handed to Control as fishka_temp; it and its four border children (border_0 to border_3)
        // stay inactive.
        GameObject fishka = Make("fishka", new Vector3(0, 0, 185));
        fishka.AddComponent<sc01_fishka_class>().cntr_obj = cntr;
        for (int c = 0; c < 4; c++)
        {
            GameObject child = Make("border_" + c, Vector3.zero);
            child.transform.parent = fishka.transform;
            child.SetActive(false);
        }
        fishka.SetActive(false);
        GameObject ramka = Make("ramka", Vector3.zero);
        sc01_ramka_anim_class ramkaAnim = ramka.AddComponent<sc01_ramka_anim_class>();
        ramkaAnim.ObjControl = cntr;
        ramka.SetActive(false);
        GameObject dark = Make("dark", Vector3.zero);
        dark.SetActive(false);

        GameObject svet = Make("svet", Vector3.zero);
        svet.AddComponent<sc01_svet_class>().ataka_obj = ataka;
        svet.SetActive(false);
        GameObject molniya = Make("molniya", Vector3.zero);
        molniya.AddComponent<sc01_molniya_anim_class>();
        molniya.SetActive(false);
        GameObject vzryv = Make("vzryv", Vector3.zero);
        // vzryv and crash carry the same script and are told apart only by num_creator, 1 and 2.
        vzryv.AddComponent<sc01_creator_class>().num_creator = 1;
        vzryv.SetActive(false);
        GameObject crash = Make("crash", Vector3.zero);
        crash.AddComponent<sc01_creator_class>().num_creator = 2;
        crash.SetActive(false);

        for (int c = 0; c < 5; c++)
        {
            // Buttons sm_ball_1 to sm_ball_5 stand in a column at x -7.6, 1.1 apart from y 2.4: c
            // = 4 gives 2.4 - 4.4 = -2.0. Each gets a collider so Click reaches it.
            GameObject b = KillColorButtons[c] = Make("sm_ball_" + (c + 1), new Vector3(-7.6f, 2.4f - c * 1.1f, 5), true, true);
            sc01_kill_color_button_class kb = b.AddComponent<sc01_kill_color_button_class>();
            kb.num_color = c + 1;
            kb.ataka_obj = ataka;
            kb.ObjCtrlMinigame = cntr;
            kb.reset_push = Sp("reset_push"); kb.reset_glow = Sp("reset_glow"); kb.reset_normal = Sp("reset_normal");
        }
        Pataka.svet_temp = svet;
        Pataka.molniya_temp = molniya;
        // The array itself is shared, not copied, so KillColorButtons and Pataka.sm_balls are the
        // same array.
        Pataka.sm_balls = KillColorButtons;

        // trigger_lock has a collider but no sprite; WaitReady keeps running frames while it is
        // active.
        TriggerLock = Make("trigger_lock", new Vector3(0, 0, 10), false, true);
        GameObject trigger_main = Make("trigger_main", new Vector3(0, 0, 180), false, true);
        trigger_main.AddComponent<sc01_trigger_class>().cntr_obj = cntr;

        GameObject strelka = Make("strelka", new Vector3(0, 0, 145));
        sc01_strelka_class st = strelka.AddComponent<sc01_strelka_class>();
        st.trigger_lock = TriggerLock; st.main_camera = cam; st.ataka_obj = ataka;
        GameObject sunduk = Make("sunduk", new Vector3(0, 0, 170));
        sc01_sunduk_anim_class sa = sunduk.AddComponent<sc01_sunduk_anim_class>();
        sa.cat_01 = Sp("sunduk_01");

        // The help panel has a collider so "page" can click it; it starts inactive until "help"
        // switches it on.
        HelpPanel = Make("help_fon", new Vector3(-3.5f, -1.5f, 4), true, true);
        sc01_help_class help = HelpPanel.AddComponent<sc01_help_class>();
        // Eight help lines, help_stroka_1 to help_stroka_8, each inactive, with character size
        // 0.2.
        GameObject[] strings = new GameObject[8];
        for (int c = 0; c < 8; c++)
        {
            strings[c] = Text("help_stroka_" + (c + 1), Vector3.zero);
            strings[c].GetComponent<TextMesh>().characterSize = 0.2f;
            strings[c].AddComponent<text_template_mg_help_class>();
            strings[c].SetActive(false);
        }
        help.help_stroka_1 = strings[0]; help.help_stroka_2 = strings[1]; help.help_stroka_3 = strings[2]; help.help_stroka_4 = strings[3];
        help.help_stroka_5 = strings[4]; help.help_stroka_6 = strings[5]; help.help_stroka_7 = strings[6]; help.help_stroka_8 = strings[7];
        HelpPanel.SetActive(false);

        // Control gets the same GameObjects the other scripts hold, so the two sides see one
        // another's changes to them.
        Control.sunduk = sunduk;
        Control.strelka_direction = strelka;
        Control.dark_ekran = Make("dark_ekran", new Vector3(0, 0, 20));
        Control.glow_krug = Make("glow_krug", new Vector3(7, 7, 1));
        Control.light_hor = Make("light_hor", Vector3.zero);
        Control.light_ver = Make("light_ver", Vector3.zero);
        Control.num_text = Text("num_text", Vector3.zero);
        Control.num_kill_color_text = Text("num_kill_color_text", new Vector3(-7.6f, 3.4f, 5));
        Control.main_camera = cam;
        Control.init_obj = init;
        Control.generator_obj = gena;
        Control.ataka_obj = ataka;
        Control.text_menu = Text("text_menu", new Vector3(6, 4, 5));
        Control.vzryv_temp = vzryv;
        Control.fishka_temp = fishka;
        Control.crash_temp = crash;
        Control.info_begin = Make("info_begin", new Vector3(0, 0, 30));
        Control.digit_level_begin = Text("digit_level_begin", new Vector3(0.5f, 0, 29));
        Control.text_level_begin = Text("text_level_begin", new Vector3(-0.5f, 0, 29));
        Control.ramka_temp = ramka;
        Control.dark_temp = dark;
        Control.trigger_main = trigger_main;
        Control.trigger_lock = TriggerLock;
        Control.cherta_horizont = Make("cherta_horizont", Vector3.zero);
        Control.cherta_vertikal = Make("cherta_vertikal", Vector3.zero);
        Control.cherta_horizont_high = Make("cherta_horizont_high", Vector3.zero);
        Control.cherta_vertikal_right = Make("cherta_vertikal_right", Vector3.zero);
        // Each sprite field is loaded from the asset of the same name.
        Control.sprite_1 = Sp("sprite_1"); Control.sprite_2 = Sp("sprite_2"); Control.sprite_3 = Sp("sprite_3"); Control.sprite_4 = Sp("sprite_4");
        Control.sprite_5 = Sp("sprite_5"); Control.sprite_6 = Sp("sprite_6"); Control.sprite_7 = Sp("sprite_7");
        Control.kirpich = Sp("kirpich"); Control.alpha = Sp("alpha"); Control.ramka_soft = Sp("ramka_soft"); Control.trava = Sp("trava");
        Control.stena_60 = Sp("stena_60"); Control.stena_61 = Sp("stena_61"); Control.stena_62 = Sp("stena_62"); Control.stena_63 = Sp("stena_63");
        Control.stena_64 = Sp("stena_64"); Control.stena_65 = Sp("stena_65"); Control.stena_67 = Sp("stena_67"); Control.stena_68 = Sp("stena_68");
        Control.stena_69 = Sp("stena_69"); Control.stena_70 = Sp("stena_70"); Control.stena_71 = Sp("stena_71"); Control.stena_72 = Sp("stena_72");
        Control.border_80 = Sp("border_80"); Control.border_81 = Sp("border_81"); Control.border_82 = Sp("border_82");
        Control.border_83 = Sp("border_83"); Control.border_84 = Sp("border_84"); Control.border_85 = Sp("border_85");

        // The camera script shares objects with Control: cherta_ver is Control.cherta_vertikal,
        // text_kill_color is Control.num_kill_color_text, and so on.
        sc01_kamera_move_class km = cam.AddComponent<sc01_kamera_move_class>();
        km.ataka_obj = ataka; km.ObjCtrlMinigame = cntr; km.trigger_lock = TriggerLock;
        km.overlay_up = Make("overlay_up", Vector3.zero); km.overlay_left = Make("overlay_left", Vector3.zero);
        km.overlay_right = Make("overlay_right", Vector3.zero); km.background = Make("background", new Vector3(0, 0, 200));
        km.cherta_ver = Control.cherta_vertikal; km.cherta_hor = Control.cherta_horizont;
        km.cherta_horizont_high = Control.cherta_horizont_high; km.cherta_vertikal_right = Control.cherta_vertikal_right;
        km.text_kill_color = Control.num_kill_color_text;
        km.sm_ball_blue = KillColorButtons[0]; km.sm_ball_green = KillColorButtons[1]; km.sm_ball_yellow = KillColorButtons[2];
        km.sm_ball_purple = KillColorButtons[3]; km.sm_ball_red = KillColorButtons[4];
        km.dark_ekran = Control.dark_ekran; km.info = Control.info_begin;
        km.button_menu = Make("button_menu", Vector3.zero); km.button_help = Make("button_help", Vector3.zero);
        km.button_glaz = Make("button_glaz", Vector3.zero); km.strelka_direction = strelka;
        km.text_menu = Control.text_menu; km.help_fon = HelpPanel;
    }

    /// <summary>Runs frames until input is open again (at most limit seconds of play time).</summary>
    public void WaitReady(float limit = 60f)
    {
        // The limit is in play time: with 60 seconds the loop runs at most about 600 steps of 0.1
        // seconds, and it always runs at least one step.
        float end = Time.time + limit;
        // Input counts as open once trigger_lock is off, Buf_Index exists and the first fishka is
        // made; on timeout the method returns without a word.
        do StubPlayer.Run(0.1f); while ((TriggerLock.activeSelf || Control.Buf_Index == null || Control.mas_fishka[0] == null) && Time.time < end);
    }

    void PointAt(Vector3 world)
    {
        // Converts the world point to screen pixels through the main camera and puts the mouse
        // there.
        StubPlayer.MousePosition = Camera.GetComponent<Camera>().WorldToScreenPoint(world);
    }

    void PointAtCell(int x, int y)
    {
        // Cells are stored row by row: with max_x 10, cell (3, 2) is index 3 + 2 * 10 = 23.
        int q = x + y * Control.max_x;
        PointAt(new Vector3(Control.Xpos_kletka[q], Control.Ypos_kletka[q], 0));
    }

    /// <summary>A click on an object: pointer over it, button down for a frame, then up.</summary>
    public void Click(GameObject go)
    {
        // Hover, press and release fall in three separate frames, so scripts see the pointer
        // arrive before the button goes down.
        PointAt(go.transform.position);
        StubPlayer.Frame();
        StubPlayer.MouseButton = true;
        StubPlayer.Frame();
        StubPlayer.MouseButton = false;
        StubPlayer.Frame();
    }

    /// <summary>
    /// Parses with the invariant culture, so the number format does not depend on the machine's
    /// locale.
    /// </summary>
    static int I(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }

    /// <summary>
    /// Only commands that take arguments have a usage line; the others never print one.
    /// </summary>
    static readonly Dictionary<string, string> Usage = new Dictionary<string, string>
    {
        { "press", "press X Y" }, { "drag", "drag X Y" }, { "wait", "wait S" }, { "kill", "kill C (1-5)" },
        { "coins", "coins N" }, { "open", "open CELL" }, { "buy", "buy CELL ITEM" }, { "band", "band N X" },
    };

    /// <summary>Runs one typed command and returns what it prints, or its usage line when its arguments are missing or bad.</summary>
    public string Command(string line)
    {
        // Splits on spaces and drops empty pieces, so "  press  2 3 " gives press, 2, 3; a blank
        // line returns empty and Main prints nothing.
        string[] a = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (a.Length == 0) return string.Empty;
        try
        {
            return Command(a);
        }
        catch (Exception e) when (Usage.ContainsKey(a[0]) && (e is FormatException || e is OverflowException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException))
        {
            // The filter turns bad or missing arguments into the usage line only for commands in
            // Usage: "press 2" fails on a[2] with IndexOutOfRangeException and prints "usage:
            // press X Y". Any other exception, or one from an unlisted command, propagates.
            return "usage: " + Usage[a[0]];
        }
    }

    string Command(string[] a)
    {
        switch (a[0])
        {
            // press leaves the button held; drag then moves the held pointer to another cell, and
            // release lets it go, each in one frame.
            case "press":
                PointAtCell(I(a[1]), I(a[2]));
                StubPlayer.MouseButton = true;
                StubPlayer.Frame();
                return string.Empty;
            case "drag":
                PointAtCell(I(a[1]), I(a[2]));
                StubPlayer.Frame();
                return string.Empty;
            case "release":
                StubPlayer.MouseButton = false;
                StubPlayer.Frame();
                return string.Empty;
            case "wait":
                // Runs S seconds of play time, parsed with the invariant culture.
                StubPlayer.Run(float.Parse(a[1], CultureInfo.InvariantCulture));
                return string.Empty;
            case "ready":
                WaitReady();
                return string.Empty;
            case "board":
                return Board();
            case "kill":
                // "kill 0" or "kill 6" gives an index outside the array, which the filter turns
                // into the usage line.
                Click(KillColorButtons[I(a[1]) - 1]);
                return "kill colour " + a[1] + ", charges left " + Control.num_kill_color;
            case "help":
                // The help panel opens only when the control script allows it.
                if (!Control.HelpHintPressing()) return "help not available";
                HelpPanel.SetActive(true);
                HelpPanel.GetComponent<sc01_help_class>().help_begin();
                return HelpText();
            case "page":
                Click(HelpPanel);
                // After a click on the panel, it reports the new page if the panel is still
                // active, else that help closed.
                return HelpPanel.activeSelf ? HelpText() : "help closed";
            case "coins":
                // Adds N coins to the total; a negative N takes coins away, and nothing stops the
                // total going below zero.
                ManagerMoneyControl.SetTotalValue(ManagerMoneyControl.GetTotalValue() + I(a[1]));
                return "coins " + ManagerMoneyControl.GetTotalValue();
            case "shop":
                Vector3 c = Camera.transform.position;
                // The shop menu opens relative to the camera: 6 to the left, 3 up, at z 3.
                ManagerShop.CreateShopMainMenu(2, 3, new Vector3(c.x - 6, c.y + 3, 3), 1.5f, 1.5f, ManagerShop.En_DirectOpenSubMenu.down);
                return "shop: " + ManagerShop.ListOfShopCells.Count + " cells, coins " + ManagerMoneyControl.GetTotalValue();
            case "open":
                // Cells are numbered row by row, three to a row: cell 4 is row 4 / 3 = 1, column 4
                // % 3 = 1. The pointer hovers on the cell for a frame before its first submenu
                // entry is clicked.
                PointAt(ManagerShop.ListOfShopCells[I(a[1])].transform.position);
                StubPlayer.Frame();
                Click(ManagerShop.ArraySubMenuLists[I(a[1]) / 3, I(a[1]) % 3][0]);
                return "submenu of cell " + a[1] + " open: " + ManagerShop.ListOfShopCells[I(a[1])].GetComponent<image_cell_shop_class>().bSubMenuOpened;
            case "buy":
                int cell = I(a[1]), item = I(a[2]);
                // The item is found by name: cell 4, item 2 looks for frame_submenu_shop_1_1_2.
                // With no match nothing is clicked, and the line still reports the save entry and
                // coins.
                foreach (GameObject go in ManagerShop.ArraySubMenuLists[cell / 3, cell % 3])
                    if (go.name == "frame_submenu_shop_" + cell / 3 + "_" + cell % 3 + "_" + item) Click(go);
                return "cell " + cell + " item " + item + " bought: " + ManagerShop.PStrSave_shop.ListShopCells[cell][item] + ", coins " + ManagerMoneyControl.GetTotalValue();
            case "band":
                // X is parsed before the band is made, so a bad X leaves any earlier Band in
                // place.
                float x = float.Parse(a[2], CultureInfo.InvariantCulture);
                Band = new GameObject("band_" + I(a[1]));
                Band.AddComponent<ScrShotRendMenuClass>().StartHorizBandMove(x);
                // Half a second of movement runs, then the end-of-part and end-of-open messages
                // are sent by hand, in that order.
                StubPlayer.Run(0.5f);
                Band.SendMessage("OnEndPartOfScaleOpen");
                Band.SendMessage("OnEndOfScaleOpen");
                return "band " + a[1] + " at x " + Band.transform.position.x.ToString("F2", CultureInfo.InvariantCulture) + ", move ended: " + ManagerRenderMenuClass.bBandMoveEnded
                    + ", part " + ManagerRenderMenuClass.LastOpenedPart + ", menu opened: " + ManagerRenderMenuClass.bMenuOpened;
            case "close":
                if (Band == null) return "no render menu open: band N X first";
                Band.SendMessage("OnEndScaleFullImage");
                return "menu opened: " + ManagerRenderMenuClass.bMenuOpened;
            case "options":
                GameObject options = new GameObject("BgOptionsMenu");
                options.AddComponent<subbg_for_rend_menu_class>();
                ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu, null);
                // all_but_opt_menu sets Camera.main's eventMask to 1 << 8 = 256, so this first
                // report is False while the lock holds; -1 means every layer.
                string open = "options open, mouse events from every layer: " + (Camera.GetComponent<Camera>().eventMask == -1);
                options.SendMessage("OnBeforeClosing");
                UnityEngine.Object.Destroy(options);
                // The second report shows whether OnBeforeClosing and the destroy put the mask
                // back to -1.
                return open + "; options closed, mouse events from every layer: " + (Camera.GetComponent<Camera>().eventMask == -1);
            case "save":
                ManagerGlobaLFunc.Instance.SaveGame();
                return "saved to " + ManagerGlobaLFunc.SaveFilePath;
            case "quit":
                // Stores the scene's state and writes save.xml before loading main_menu; Main
                // keeps reading commands afterwards.
                ManagerGlobaLFunc.Instance.ExitCurrentSceneAndLoadNext("main_menu", true, true);
                return "scene " + SceneManager.GetActiveScene().name;
            default:
                return "unknown command: " + a[0];
        }
    }

    string HelpText()
    {
        StringBuilder sb = new StringBuilder();
        // One line per child's TextMesh text; TrimEnd drops the trailing newline.
        foreach (Transform t in HelpPanel.transform) sb.AppendLine(t.GetComponent<TextMesh>().text);
        return sb.ToString().TrimEnd();
    }

    /// <summary>The playable window's codes, then level, sub_level and kill-colour charges.</summary>
    public string Board()
    {
        StringBuilder sb = new StringBuilder();
        // Both window bounds are inclusive, and each code takes three columns, read with the same
        // row-by-row index as PointAtCell.
        for (int y = Control.local_min_y; y <= Control.local_max_y; y++)
        {
            for (int x = Control.local_min_x; x <= Control.local_max_x; x++)
                sb.Append(Control.Buf_Index[x + y * Control.max_x].ToString().PadLeft(3));
            sb.AppendLine();
        }
        sb.Append("window from column " + Control.local_min_x + " row " + Control.local_min_y + ", level " + Control.level + " sub_level " + Control.sub_level + "/" + Control.max_sub_level + " kill_color " + Control.num_kill_color);
        return sb.ToString();
    }
}

public static class Program
{
    public static int Main(string[] args)
    {
        Sc01Scene scene;
        try
        {
            // With no arguments the game starts at level 1 from the level menu.
            scene = Sc01Scene.Start(args.Length > 0 ? args : new[] { "level", "1" });
        }
        catch (InvalidOperationException e)
        {
            // Only the missing-save error is caught; it is printed to standard error and the
            // process exits with 1.
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        scene.WaitReady();
        // The board is printed once when input opens, then commands are read until standard input
        // ends.
        Console.WriteLine(scene.Board());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string output = scene.Command(line);
            // Empty results, from the mouse and wait commands or blank lines, print nothing.
            if (output.Length > 0) Console.WriteLine(output);
        }
        return 0;
    }
}

/*
 * The global manager that lives across scenes: the state carried from one scene to the next
 * (PStrCurThrowScenes), the scene now running, the save structs and the save file, scene changes,
 * the GUI buttons of the scene frame and the GUI texture atlases. The save file is save.xml in
 * Application.persistentDataPath.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>What one scene hands on to the next.</summary>
public class StructCurThrowScenes {
    /// <summary>A level chosen in the level menu, or 0 to go on with level and sub_level.</summary>
    public int is_level_menu;
    public int level = 1;
    public int sub_level = 1;
    public int num_kill_color = 3;
}

/// <summary>Everything the save file holds.</summary>
public class StructSaveGame {
    public StructCurThrowScenes CurThrowScenes;
    public StructSave_main_menu main_menu;
    public StructSave_shop shop;
    public int money;
}

/// <summary>Hands out the GUI texture atlases by number; 30, 31 and 32 are the shop's.</summary>
public class LoadResTexGuiClass {
    readonly Dictionary<int, TPAtlas> atlases = new Dictionary<int, TPAtlas>();

    public LoadResTexGuiClass() {
        atlases[30] = new TPAtlas();
        atlases[31] = new TPAtlas();
        atlases[32] = new TPAtlas();
    }

    /// <summary>The atlas with that number, or null when it is not loaded.</summary>
    public TPAtlas getAtlasHandle(int num) {
        TPAtlas atlas;
        return atlases.TryGetValue(num, out atlas) ? atlas : null;
    }
}

public class ManagerGlobaLFunc {
    static ManagerGlobaLFunc instance;
    public static ManagerGlobaLFunc Instance {
        get {
            if (instance == null) {
                instance = new ManagerGlobaLFunc();
            }
            return instance;
        }
    }

    public static StructCurThrowScenes PStrCurThrowScenes = new StructCurThrowScenes();
    public static string sceneCurName = string.Empty;
    public static GameObject ObjBtnMap, ObjBtnDiary, ObjHelpFilling_inv_anim, ObjBtnMenu;
    public static LoadResTexGuiClass PLoadResTexGuiClass = new LoadResTexGuiClass();
    /// <summary>The control script of the scene now running.</summary>
    public static sceneTemplateClass CurScene;

    StructSave_main_menu saveMainMenu;
    StructSave_shop saveShop;

    public static string SaveFilePath {
        get { return Path.Combine(Application.persistentDataPath, "save.xml"); }
    }

    public static void RegisterSceneOnLoad(sceneTemplateClass scene) {
        CurScene = scene;
        sceneCurName = SceneManager.GetActiveScene().name;
    }

    /// <summary>The save struct of a scene, "main_menu" or "shop"; null for any other name.</summary>
    public object GetSaveSceneStruct(string sceneName) {
        switch (sceneName) {
            case "main_menu":
                if (saveMainMenu == null) saveMainMenu = new StructSave_main_menu();
                return saveMainMenu;
            case "shop":
                if (saveShop == null) saveShop = new StructSave_shop();
                return saveShop;
            default:
                return null;
        }
    }

    /// <summary>Lets the running scene store its state, then writes the save file.</summary>
    public void SaveGame() {
        if (CurScene != null) {
            CurScene.OnSaveGame();
        }
        StructSaveGame save = new StructSaveGame();
        save.CurThrowScenes = PStrCurThrowScenes;
        save.main_menu = (StructSave_main_menu)GetSaveSceneStruct("main_menu");
        save.shop = (StructSave_shop)GetSaveSceneStruct("shop");
        save.money = ManagerMoneyControl.GetTotalValue();
        Directory.CreateDirectory(Path.GetDirectoryName(SaveFilePath));
        using (FileStream stream = File.Create(SaveFilePath)) {
            new XmlSerializer(typeof(StructSaveGame)).Serialize(stream, save);
        }
    }

    /// <summary>
    /// Reads the save file, if there is one, so the game goes on where it was saved: the carried
    /// state, the save structs and the coins. Returns false when there is no save.
    /// </summary>
    public bool LoadGame() {
        if (!File.Exists(SaveFilePath)) {
            return false;
        }
        StructSaveGame save;
        using (FileStream stream = File.OpenRead(SaveFilePath)) {
            save = (StructSaveGame)new XmlSerializer(typeof(StructSaveGame)).Deserialize(stream);
        }
        PStrCurThrowScenes = save.CurThrowScenes;
        PStrCurThrowScenes.is_level_menu = 0;
        saveMainMenu = save.main_menu;
        saveShop = save.shop;
        UserDefinedClass.PStrSave_scene_main_menu = saveMainMenu;
        ManagerShop.PStrSave_shop = saveShop;
        ManagerMoneyControl.SetTotalValue(save.money);
        return true;
    }

    /// <summary>
    /// Leaves the running scene for nextScene. callOnSaveGame first lets the scene store its
    /// state; writeSave writes the save file, so the progress made here is kept.
    /// </summary>
    public void ExitCurrentSceneAndLoadNext(string nextScene, bool callOnSaveGame, bool writeSave) {
        if (callOnSaveGame && CurScene != null) {
            CurScene.OnSaveGame();
        }
        if (writeSave) {
            sceneTemplateClass scene = CurScene;
            CurScene = null;
            SaveGame();
            CurScene = scene;
        }
        CurScene = null;
        sceneCurName = nextScene;
        SceneManager.LoadScene(nextScene);
    }
}

// The scenes the game's code loads, built as the engine builds them from its scene files (which are not written
// here): the objects the scripts look up by name, with the scripts attached where their code expects them, and
// every inspector field the scripts read filled. No art: textures are blank.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    /// <summary>Registers the loader that Application.LoadLevel builds scenes through.</summary>
    public static void Register()
    {
        Engine.loader = Build;
    }

    /// <summary>Splash, HomeMenu, Engare, RandomMap, and Map1 to Map30.</summary>
    public static bool Has(string name) => new[] { "Splash", "HomeMenu", "Engare", "RandomMap" }.Contains(name)
        || (name.StartsWith("Map") && int.TryParse(name.Substring(3), out int map) && map >= 1 && map <= 30 && name == "Map" + map);

    /// <summary>One of the game's scripts, by its class name; null for none.</summary>
    public static Type Script(string name)
    {
        Type type = typeof(InGameScript).Assembly.GetType(name);
        return typeof(MonoBehaviour).IsAssignableFrom(type) ? type : null;
    }

    static void Build(string name)
    {
        scripts.Clear();
        if (name == "Splash") Obj("Main Camera", 0, 0, typeof(PriveroScript));
        else if (name == "HomeMenu") Home();
        else if (name == "Engare") Shop();
        else if (name == "RandomMap") MapPicker();
        else Battle();
        foreach (MonoBehaviour script in scripts) Inspect(script);
    }

    static void Home()
    {
        Obj("Main Camera", 0, 0, typeof(HomeVarScript));
        Obj("BouttManual", 2222, 0.6f, typeof(OpenurlbouttScript));
        Obj("BouttOptions", 2222, 0.45f);
        Obj("BouttPlay", 2222, 0.3f, typeof(BouttPlayScript));
    }

    static void Shop()
    {
        Obj("Main Camera", 0, 0, typeof(InventeryEngareScript), typeof(DeviceEngareScript));
        Obj("LeBouttBuy", 2222, 0.1f, typeof(BouttAcheterSVPScript));
        Obj("LeBouttSell", 2222, 0.1f, typeof(BouttSellSVPscript));
        Obj("LeBouttFire", 2222, 0.1f, typeof(BouttStartGameScript));
        for (int i = 1; i <= 18; i++) Obj("OBJboutt" + i, 0.05f * i, 0.9f, Script("OBJboutt" + i + "Script"));
        Obj("GUItexture", 2222, 0.5f, typeof(GUITexture));
        Obj("GUItextureOBJ", 2222, 0.5f, typeof(GUITexture), typeof(GuiTextureOBJscript));
        Obj("GUItextureOBJ2", 0.8f, 0.5f, typeof(GUITexture));
        Obj("MouseOverDroit", 0.95f, 0.5f, typeof(MouseOverDroitScript));
        Obj("MouseOverGauche", 0.05f, 0.5f, typeof(MouseOverGaucheScript));
        Obj("Model", 0, 0, typeof(RotateEngareScript));
        Obj("Stand", 0, 0, typeof(StartRotateScript));
    }

    static void MapPicker()
    {
        Obj("Main Camera", 0, 0, typeof(RandomMapScriptt));
        Obj("Boutt", 0.5f, 2222, typeof(BouttRandomScript));
        for (int i = 1; i <= 4; i++) Obj("Pan" + i, 0.5f, 2222);
    }

    /// <summary>One battle layout serves Map1 to Map30: the cannon on the left, the three statues of the temple on
    /// the right, the buttons of the battle screen in viewport units.</summary>
    static void Battle()
    {
        InGameScript game = (InGameScript)Obj("Main Camera", 0, 0, typeof(InGameScript), typeof(AttachCamScript)).GetComponent(typeof(InGameScript));
        Obj("CamMove", 0, 70, typeof(Rigidbody), typeof(CamEffectScript), typeof(CameraScript));
        Obj("PosCamCannon", -100, 45);
        Obj("PosCamTemple", 90, 80);
        Obj("zCannon", -100, 40, typeof(CannonScript));
        Obj("PersoArso", -104, 38, typeof(Animation), typeof(AnimationpersoScript));
        Obj("Bone22", -104, 41);
        GameObject hat = Obj("Hat", -104, 42, typeof(AttachToBoneScript));
        hat.GetComponent<AttachToBoneScript>().hat = hat.transform;
        Obj("TheObject", -100, 40, typeof(Rigidbody));
        for (int i = 1; i <= 3; i++) Obj("Status" + i, 70 + 10 * i, 40, typeof(StatusExplodeScript));
        foreach (string bonus in new[] { "BonusAnimated", "BonusAnimated2", "BonusAnimated3" })
        {
            Obj(bonus, 0, 2222, typeof(Animation), typeof(LookatCamBonusScript)).GetComponent<LookatCamBonusScript>().target = game.transform;
        }
        for (int i = 1; i <= 12; i++) Obj("Explod" + i, 0, -2222, typeof(Rigidbody));
        Obj("Sky", 0, 0, typeof(SkyScript));
        MyBloomSetup light = Obj("Light", 0, 0, typeof(MyBloomSetup)).GetComponent<MyBloomSetup>();
        light.TheGameOBJ = "TheObject";
        light.target = GameObject.Find("PosCamTemple").transform;

        Obj("LeBouttArsenal", 0.9f, 0.5f, typeof(BouttArsenalafficheScript));
        Obj("BouPan", 2220, 0.5f);
        List<GUIText> counts = new List<GUIText>();
        for (int i = 1; i <= 18; i++)
        {
            Obj("BouOBJ" + i, 2220, 0.05f * i, Script("BouttArsoOBJ" + i));
            counts.Add(Obj("BouuTextOBJ" + i, 2220, 0.05f * i, typeof(GUIText)).GetComponent<GUIText>());
        }
        foreach (var field in typeof(InGameScript).GetFields().Where(f => f.Name.StartsWith("VarMyOBJ")).Zip(counts))
        {
            field.First.SetValue(game, field.Second);
        }
        Obj("LeBouttExitArso", 2220, 0.95f, typeof(BouttExitArsoScript));
        Obj("LeBouttFire", 2222, 0.3f, typeof(BouttFireScript));
        Obj("LeBouttUp", 0, 0.6f, typeof(BouttUpScript));
        Obj("LeBouttDown", 0, 0.4f, typeof(BouttDownScript));
        Obj("LeBouttAddpowder", 0.8f, 0.92f, typeof(BouttRangeScript));
        Obj("LeBouttCamGo", 0.7f, 0.05f, typeof(BouttCamGoScript));
        Obj("LeBouttCamBack", 0.3f, 0.05f, typeof(BouttCamBackScript));
        game.TXTInfo = Obj("TextRange", 0.5f, 0, typeof(GUIText)).GetComponent<GUIText>();
        Obj("PanRange", 0.5f, 0);
        Obj("Question", 0.05f, 0.95f);
        Obj("XXBouttExittt", 0.95f, 0.95f, typeof(BouttExitALLscript));
        Obj("XXpanleave", 0.5f, 2222);
        Obj("XXBouttno", 0.6f, 2222, typeof(BouttExitnoScript));
        Obj("XXBouttyes", 0.4f, 2222, typeof(BouttExityesScript));
        Obj("PanFinWin", 0.5f, 2222);
        Obj("PanFinEnd", 0.5f, 2222);
        Obj("PanFinBoutNext", 0.5f, 2222, typeof(QBouttNextScript));
        Obj("PanFinBoutReset", 0.5f, 2222, typeof(QBouttResetScript));
    }

    static GameObject Obj(string name, float x, float y, params Type[] components)
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y, 0);
        foreach (Type type in components)
        {
            if (obj.AddComponent(type) is MonoBehaviour script) scripts.Add(script);
        }
        return obj;
    }

    /// <summary>Fills the script's empty inspector fields: a sound or a text on the object named after the field, a
    /// blank texture, or a projectile prefab kept out of the scene.</summary>
    static void Inspect(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
        {
            Type type = field.FieldType;
            if (type == typeof(AudioSource) || type == typeof(GUIText))
            {
                GameObject holder = GameObject.Find(field.Name) ?? new GameObject(field.Name);
                field.SetValue(script, holder.GetComponent(type) ?? holder.AddComponent(type));
            }
            else if (type == typeof(Texture2D)) field.SetValue(script, new Texture2D { name = field.Name });
            else if (type == typeof(Rigidbody)) field.SetValue(script, Engine.Prefab(field.Name).AddComponent<Rigidbody>());
        }
    }
}

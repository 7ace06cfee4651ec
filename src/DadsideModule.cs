/*
 * Registers an Everest mod whose one boolean setting is copied into a session flag whenever a
 * session loads, so map content can react to it. The constructor sets the static Instance, and
 * Settings reads through it, so Settings works only once the module exists.
 */
using Monocle;
using Celeste.Mod;
using System.Runtime.CompilerServices;
using Celeste.Mod.Entities;
using Celeste;
using Microsoft.Xna.Framework;
using System;

namespace Dadside;

public class DadsideModule : EverestModule {
    public static DadsideModule Instance;

    public DadsideModule() {
        Instance = this;
    }

    public override Type SettingsType => typeof(DadsideModuleSettings);
    public static DadsideModuleSettings Settings => (DadsideModuleSettings)Instance._Settings;

    public override void LoadSession(int index, bool forceNew) {
        try {
            base.LoadSession(index, forceNew);

            SaveData.Instance.CurrentSession_Safe.SetFlag("garnevex_dadsides_visibility", Settings.Visibility);
        } catch (NullReferenceException) {
            Logger.Log("Dadsides", "Setting flag had an error!");
        }
    }

    public override void Load() {
        
    }

    public override void Unload() {
        
    }
}

[SettingName("garnevex_dadside")]
public class DadsideModuleSettings : EverestModuleSettings {
    [SettingName("garnevex_dadside_visibility")]
    [SettingSubText("garnevex_dadside_visibility_desc")]
    public bool Visibility { get; set; } = false;
}

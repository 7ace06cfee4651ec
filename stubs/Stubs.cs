// Plain stand-in for what the mod calls of the game, its engine and mod loader.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Monocle {
    public class Entity {
        public virtual void Update() {
        }
    }
}

namespace Celeste {
    public class EntityData {
    }

    public class BigWaterfall : Monocle.Entity {
        private Color fillColor = Color.Blue;
        private Color surfaceColor = Color.Blue;

        /// <summary>
        /// Both arguments are ignored in this stub, whereas the game's BigWaterfall reads its size
        /// from the data and positions itself by the offset.
        /// </summary>
        public BigWaterfall(EntityData data, Vector2 offset) {
        }
    }

    public class Session {
        public HashSet<string> Flags = new();

        public void SetFlag(string flag, bool setTo) {
            if (setTo) {
                Flags.Add(flag);
            } else {
                Flags.Remove(flag);
            }
        }
    }

    public class SaveData {
        public static SaveData Instance;
        public Session CurrentSession_Safe = new();
    }
}

namespace Celeste.Mod {
    public abstract class EverestModule {
        public EverestModuleSettings _Settings;
        public abstract Type SettingsType { get; }
        public virtual void LoadSession(int index, bool forceNew) {
        }
        public abstract void Load();
        public abstract void Unload();
    }

    public class EverestModuleSettings {
    }

    public class SettingNameAttribute(string name) : Attribute {
    }

    public class SettingSubTextAttribute(string text) : Attribute {
    }

    public static class Logger {
        public static void Log(string tag, string message) {
            Console.WriteLine($"[{tag}] {message}");
        }
    }
}

namespace Celeste.Mod.Entities {
    public class CustomEntityAttribute(params string[] ids) : Attribute {
    }
}

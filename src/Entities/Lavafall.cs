/*
 * Draws a big waterfall in crimson by overwriting the base class's private fill and surface
 * colours through reflection before each update.
 */
using System.Reflection;
using Celeste;
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;

namespace Dadside.Entities {
    [CustomEntity("Dadsides/Lavafall")]
    public class Lavafall : BigWaterfall {
        private static FieldInfo FillField;
        private static FieldInfo SurfaceField;

        public Lavafall(EntityData data, Vector2 offset) : base(data, offset) {
        }

        public override void Update() {
            // Lookups are cached statically and retried while either is null; a missing field is
            // skipped by the null-conditional call, keeping its base colour.
            if (FillField == null || SurfaceField == null) {
                FillField = typeof(BigWaterfall).GetField("fillColor", BindingFlags.Instance | BindingFlags.NonPublic);
                SurfaceField = typeof(BigWaterfall).GetField("surfaceColor", BindingFlags.Instance | BindingFlags.NonPublic);
            }

            FillField?.SetValue(this, Color.Crimson * 0.3f);
            SurfaceField?.SetValue(this, Color.Crimson * 0.8f);

            base.Update();
        }
    }
}

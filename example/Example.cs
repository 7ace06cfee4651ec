/*
 * Creates the mod module with settings built from its SettingsType, with visibility set by a
 * "--visible" argument, and calls LoadSession before and after a SaveData instance exists. It
 * prints the session flags, updates a Lavafall, prints its two colors and unloads the module.
 */
#:project ../src/Dadside.csproj
#:property PublishAot=false
using System.Reflection;
using Celeste;
using Celeste.Mod;
using Dadside;
using Dadside.Entities;
using Microsoft.Xna.Framework;

DadsideModule module = new();
module._Settings = (EverestModuleSettings)Activator.CreateInstance(module.SettingsType)!;
DadsideModule.Settings.Visibility = args.Contains("--visible");
module.Load();
// This first call runs while SaveData.Instance may still be unset, and the second runs after a
// session exists.
module.LoadSession(0, false);
SaveData.Instance = new();
module.LoadSession(0, false);
Console.WriteLine("Flags: " + string.Join(", ", SaveData.Instance.CurrentSession_Safe.Flags));
Lavafall lavafall = new(new EntityData(), Vector2.Zero);
lavafall.Update();
foreach (string name in new[] { "fillColor", "surfaceColor" }) {
    Console.WriteLine(name + ": " + typeof(BigWaterfall).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(lavafall));
}
module.Unload();

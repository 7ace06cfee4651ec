/*
 * xUnit tests check that the module's visibility setting becomes a session flag once SaveData
 * exists. They also check that an updated Lavafall carries crimson fill and surface colors.
 */
using System.Reflection;
using Celeste;
using Dadside;
using Dadside.Entities;
using Microsoft.Xna.Framework;
using Xunit;

public class Tests {
    [Fact]
    public void LoadSessionSetsVisibilityFlag() {
        DadsideModule module = new() { _Settings = new DadsideModuleSettings { Visibility = true } };
        module.LoadSession(0, false);
        SaveData.Instance = new();
        module.LoadSession(0, false);
        Assert.Contains("garnevex_dadsides_visibility", SaveData.Instance.CurrentSession_Safe.Flags);
    }

    [Fact]
    public void LavafallIsCrimson() {
        Lavafall lavafall = new(new EntityData(), Vector2.Zero);
        lavafall.Update();
        Assert.Equal(Color.Crimson * 0.3f, Field(lavafall, "fillColor"));
        Assert.Equal(Color.Crimson * 0.8f, Field(lavafall, "surfaceColor"));
    }

    /// <summary>
    /// Looks the field up on BigWaterfall, where it is declared private, because GetField on the
    /// Lavafall type would not return a private field inherited from its base.
    /// </summary>
    static object Field(object entity, string name) {
        return typeof(BigWaterfall).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(entity);
    }
}

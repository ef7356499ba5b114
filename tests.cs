/*
 * Checks that Up and Left get Z and Q once the mod loads, keeping W and A only when KeepWASD is
 * true.
 */
#:package xunit.v3@3.2.2
#:project src
#:property PublishAot=false
using Xunit;

public class Tests
{
    // Harmony patches the process, so the mod is loaded once.
    static Tests() => new AzertyControls.AzertyControls();

    [Theory]
    [InlineData(true, "W Z", "A Q")]
    [InlineData(false, "Z", "Q")]
    public void KeyboardActionsGetZAndQ(bool keepWasd, string up, string left)
    {
        // KeepWASD is static and shared, so each case sets it before building actions.
        AzertyControls.AzertyControls.KeepWASD.Value = keepWasd;
        var actions = PlayerActions.CreateWithKeyboardBindings();
        Assert.Equal(up, string.Join(" ", actions.Up.Keys));
        Assert.Equal(left, string.Join(" ", actions.Left.Keys));
    }
}

/*
 * Loads the mod, sets KeepWASD from an optional first argument, then prints the Up and Left
 * bindings.
 */
#:project src
#:property PublishAot=false

new AzertyControls.AzertyControls();
if (args.Length > 0)
    AzertyControls.AzertyControls.KeepWASD.Value = bool.Parse(args[0]);

var actions = PlayerActions.CreateWithKeyboardBindings();
Console.WriteLine($"Up: {string.Join(" ", actions.Up.Keys)}, Left: {string.Join(" ", actions.Left.Keys)}");

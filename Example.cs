// The engine's part: clicks the button with the first argument, then runs frames.
UIButtonScene button = new UIButtonScene();
button.LoadScene(args.Length > 0 ? args[0] : null);
while (button.Step()) { }

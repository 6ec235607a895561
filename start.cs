#:project src
// The host's part: BepInEx creates the plugin at game start.
new BelneTec.Plugin();

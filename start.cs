#:project src/Source/BalkanFood/BalkanFood.csproj
// Does BepInEx's part: creates the plug-in and calls its Awake, as Unity does.
var plugin = new BalkanFood.Plugin();
// Finds only a non-public instance Awake; without one, the ! lets the call throw.
typeof(BalkanFood.Plugin).GetMethod("Awake", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(plugin, null);

#:project src/PermanentRelics.csproj
#:property PublishAot=false
// Does the host's part: loads the plugin, then spawns two players.
new PermanentRelics.PermanentRelics().SendMessage("Awake");
new Player().SendMessage("Start");
new Player().SendMessage("Start");

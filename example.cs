/*
 * Calls the plugin's Awake once, then Start on two new Player objects.
 */
#:project src/PermanentRelics.csproj
#:property PublishAot=false
new PermanentRelics.PermanentRelics().SendMessage("Awake");
new Player().SendMessage("Start");
new Player().SendMessage("Start");

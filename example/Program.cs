// Plays the game's part: loads the module into a campaign, then launches the session twice.
using System.Reflection;
using NavalFigureheadsUnlocker;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

var starter = new CampaignGameStarter();
// OnGameStart is protected, so it can only be reached through reflection.
typeof(SubModule).GetMethod("OnGameStart", BindingFlags.Instance | BindingFlags.NonPublic)
    .Invoke(new SubModule(), new object[] { new Game { GameType = new Campaign() }, starter });
CampaignEvents.OnAfterSessionLaunchedEvent.Invoke(starter);
// A second launch should only report the figureheads as already unlocked.
CampaignEvents.OnAfterSessionLaunchedEvent.Invoke(starter);

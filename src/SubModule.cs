/*
 * Registers the unlock behavior only when the starting game is a campaign with a campaign starter;
 * other game types get no behavior.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace NavalFigureheadsUnlocker
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnGameStart(Game game, IGameStarter starterObject)
        {
            if (game.GameType is Campaign && starterObject is CampaignGameStarter starter)
            {
                starter.AddBehavior(new NavalUnlockBehavior());
            }
        }
    }
}

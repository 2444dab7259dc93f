/*
 * Adds every figurehead from a fixed list to the main hero's unlocked figurehead collection once a
 * campaign session has launched, then shows a message saying how many were new. SyncData stores
 * nothing, so this behavior keeps no record of the unlock, and the same merge runs again after a
 * later session launch.
 */
using System.Collections.Generic;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Naval;
using TaleWorlds.Library;

namespace NavalFigureheadsUnlocker
{
    public class NavalUnlockBehavior : CampaignBehaviorBase
    {
        public override void RegisterEvents()
        {
            CampaignEvents.OnAfterSessionLaunchedEvent.AddNonSerializedListener(this, OnAfterSessionLaunched);
        }

        /// <summary>
        /// Nothing is persisted here; the unlocked figureheads live in the campaign's own
        /// collection.
        /// </summary>
        public override void SyncData(IDataStore dataStore) { /* no-op */ }

        private void OnAfterSessionLaunched(CampaignGameStarter campaignGameStarter)
        {
            var unlocked = Campaign.Current.UnlockedFigureheadsByMainHero;
            int before = unlocked.Count;

            // The Contains check keeps duplicates out, so a repeated launch adds only the missing
            // entries.
            foreach (var f in GetAllFigureheads())
                if (!unlocked.Contains(f)) unlocked.Add(f);

            // Net growth equals the newly added figureheads; for example, 10 before and 16 after
            // gives 6.
            int added = unlocked.Count - before;

            if (added > 0)
            {
                var text = new TaleWorlds.Localization.TextObject("{=tlo_unlock}Unlocked {COUNT} figureheads for the main hero.");
                text.SetTextVariable("COUNT", added);
                InformationManager.DisplayMessage(new InformationMessage(text.ToString(), new Color(0f, 1f, 0f, 1f)));
            }
            else
            {
                // Zero added means every listed figurehead was already in the collection.
                InformationManager.DisplayMessage(new InformationMessage("[Figureheads] Already unlocked.", Color.White));
            }
        }

        /// <summary>
        /// Builds a new list on each call, covering only these sixteen default figureheads.
        /// </summary>
        private static List<Figurehead> GetAllFigureheads()
        {
            return new List<Figurehead>
            {
                DefaultFigureheads.Hawk,
                DefaultFigureheads.Lion,
                DefaultFigureheads.Dragon,
                DefaultFigureheads.WingsOfVictory,
                DefaultFigureheads.Ram,
                DefaultFigureheads.SeaSerpent,
                DefaultFigureheads.Viper,
                DefaultFigureheads.SaberToothTiger,
                DefaultFigureheads.Siren,
                DefaultFigureheads.Horse,
                DefaultFigureheads.Turtle,
                DefaultFigureheads.Boar,
                DefaultFigureheads.Oxen,
                DefaultFigureheads.Swan,
                DefaultFigureheads.Deer,
                DefaultFigureheads.Raven
            };
        }
    }
}

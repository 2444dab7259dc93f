// Stand-in for the game's assemblies, with only the members called here.
using System;
using System.Collections.Generic;
using TaleWorlds.Core;

namespace TaleWorlds.Core
{
    public interface IGameStarter { }

    public class GameType { }

    public class Game
    {
        public GameType GameType { get; set; }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnGameStart(Game game, IGameStarter starterObject) { }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public interface IDataStore { }

    public abstract class CampaignBehaviorBase
    {
        public abstract void RegisterEvents();

        public abstract void SyncData(IDataStore dataStore);
    }

    public class CampaignGameStarter : IGameStarter
    {
        /// <summary>
        /// Registers events at once; the game's starter stores the behavior and registers it later.
        /// </summary>
        public void AddBehavior(CampaignBehaviorBase campaignBehavior) => campaignBehavior.RegisterEvents();
    }

    public class MbEvent<T>
    {
        private Action<T> _listeners;

        public void AddNonSerializedListener(object owner, Action<T> action) => _listeners += action;

        public void Invoke(T argument) => _listeners?.Invoke(argument);
    }

    public static class CampaignEvents
    {
        public static MbEvent<CampaignGameStarter> OnAfterSessionLaunchedEvent { get; } = new();
    }

    public class Campaign : GameType
    {
        public Campaign() => Current = this;

        public static Campaign Current { get; private set; }

        public List<Naval.Figurehead> UnlockedFigureheadsByMainHero { get; } = new();
    }
}

namespace TaleWorlds.CampaignSystem.Naval
{
    public class Figurehead { }

    public static class DefaultFigureheads
    {
        public static readonly Figurehead Hawk = new(), Lion = new(), Dragon = new(), WingsOfVictory = new(),
            Ram = new(), SeaSerpent = new(), Viper = new(), SaberToothTiger = new(), Siren = new(), Horse = new(),
            Turtle = new(), Boar = new(), Oxen = new(), Swan = new(), Deer = new(), Raven = new();
    }
}

namespace TaleWorlds.Library
{
    public struct Color
    {
        public Color(float red, float green, float blue, float alpha) { }

        public static Color White => new(1f, 1f, 1f, 1f);
    }

    public class InformationMessage
    {
        public InformationMessage(string information, Color color) => Information = information;

        public string Information { get; }
    }

    public static class InformationManager
    {
        /// <summary>
        /// Prints to the console instead of the game's on-screen message log.
        /// </summary>
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message.Information);
    }
}

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        private string _text;

        /// <summary>
        /// Keeps only text after the first '}', dropping a "{=id}" prefix without the game's
        /// translation lookup.
        /// </summary>
        public TextObject(string text) => _text = text.Substring(text.IndexOf('}') + 1);

        public void SetTextVariable(string tag, int variable) => _text = _text.Replace("{" + tag + "}", variable.ToString());

        public override string ToString() => _text;
    }
}

// Stand-in for RimWorld, the host game: only what the mod and its start use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Verse
{
    public class StaticConstructorOnStartup : System.Attribute
    {
    }

    public class ThingDef
    {
        public List<string> tradeTags;
        public float baseValue;
    }
}

namespace RimWorld
{
    public enum TradeAction
    {
        PlayerBuys
    }

    public class TraderKindDef
    {
        public string defName;
    }

    public class Trader
    {
        public TraderKindDef TraderKind;
    }

    public class Tradeable
    {
        public Verse.ThingDef ThingDef;

        public virtual float GetPriceFor(TradeAction action)
        {
            // Returns the def's base value unchanged, unlike RimWorld, where the price for an
            // action is adjusted by trade price factors.
            return ThingDef.baseValue;
        }
    }

    public static class TradeSession
    {
        public static Trader trader;

        static void Main(string[] args)
        {
            foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
                if (type.IsDefined(typeof(Verse.StaticConstructorOnStartup), false))
                    RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            trader = new Trader { TraderKind = new TraderKindDef { defName = args[1] } };
            var def = new Verse.ThingDef { baseValue = float.Parse(args[2]), tradeTags = args.Skip(3).ToList() };
            System.Console.WriteLine(new Tradeable { ThingDef = def }.GetPriceFor(TradeAction.PlayerBuys));
        }
    }
}

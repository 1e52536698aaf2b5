/*
 * Raises the price of items tagged TechHediff by 40%, only when trading with a ProstheticsTrader,
 * by patching Tradeable.GetPriceFor at startup.
 */
using HarmonyLib;
using RimWorld;
using Verse;

namespace ProstheticsTradeShip
{
    [StaticConstructorOnStartup]
    public static class PriceModifierMod
    {
        static PriceModifierMod()
        {
            // PatchAll applies every HarmonyPatch class in this assembly, so PriceModifierPatch
            // takes effect here.
            new Harmony("com.ProstheticsTradeShip.pricemodifier").PatchAll();
        }
    }

    [HarmonyPatch(typeof(Tradeable), nameof(Tradeable.GetPriceFor))]
    public static class PriceModifierPatch
    {
        public static void Postfix(TradeAction action, ref float __result, Tradeable __instance)
        {
            if (__instance == null || __instance.ThingDef == null) return;

            if (__instance.ThingDef.tradeTags == null || !__instance.ThingDef.tradeTags.Contains("TechHediff")) return;

            TraderKindDef traderKind = TradeSession.trader?.TraderKind;
            if (traderKind == null || traderKind.defName != "ProstheticsTrader") return;

            // Buying and selling are both affected, since action is not checked; for example, a
            // price of 100 becomes 140.
            __result *= PriceFactors.PriceFactor;
        }
    }

    public static class PriceFactors
    {
        public const float PriceFactor = 1.40f;
    }
}

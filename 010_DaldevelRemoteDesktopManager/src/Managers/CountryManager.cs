/*
 * Holds one process-wide table of country entries and looks entries up in both directions. Each
 * entry pairs a code taken from Def with a display name taken from BusinessResources. The static
 * constructor fills the table once, before any member of CountryManager is used, so Countries,
 * GetCountryCode and GetCountryName always see the same filled list. Both lookups are
 * case-insensitive linear scans that stop at the first match, and both return string.Empty for
 * empty input and for no match. Countries hands out that same list instance, so anything a caller
 * adds, removes or reorders in it changes what the lookups find afterwards.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Static, so the class keeps no per-instance state: the single list below is shared by every
    /// caller in the process, and the class cannot be instantiated or inherited.
    /// </summary>
    public static class CountryManager
    {
        /// <summary>
        /// Readonly only stops the field from being pointed at another list; the list's contents
        /// stay mutable through the Countries property. The field is assigned once, in the static
        /// constructor, and is not null after that.
        /// </summary>
        private static readonly SortableBindingList<CountryInfo> countries;

        /// <summary>
        /// The runtime runs this once per application domain, before the first access to Countries
        /// or either lookup. No caller can therefore see the list half filled by this constructor.
        /// The display names are read from BusinessResources at this moment and kept as strings, so
        /// later changes to what those resource properties return do not reach the stored entries.
        /// If reading a resource here throws, the type initializer fails, and every later use of
        /// CountryManager throws a TypeInitializationException.
        /// </summary>
        static CountryManager()
        {
            // The order below is the order the lookups scan. First comes an entry with an empty
            // code and the CountryNone name. Next is a short group placed ahead of the rest:
            // United States, Germany, Netherlands, Canada and United Kingdom. The remaining
            // entries follow in alphabetical order of their BusinessResources property names.
            // Because matching returns the first hit, an entry higher up wins over any later entry
            // with the same name or code. The first entry's code is string.Empty, the same value
            // the lookups return when nothing matches.
            countries = new SortableBindingList<CountryInfo> 
            {
                new CountryInfo(string.Empty, BusinessResources.CountryNone),
                new CountryInfo(Def.US, BusinessResources.CountryUnitedStates),
                new CountryInfo(Def.DE, BusinessResources.CountryGermany),
                new CountryInfo(Def.NL, BusinessResources.CountryNetherlands),
                new CountryInfo(Def.CA, BusinessResources.CountryCanada),
                new CountryInfo(Def.GB, BusinessResources.CountryUnitedKingdom),

                new CountryInfo(Def.AF, BusinessResources.CountryAfghanistan),
                new CountryInfo(Def.AX, BusinessResources.CountryAlandIslands),
                new CountryInfo(Def.AL, BusinessResources.CountryAlbania),
                new CountryInfo(Def.DZ, BusinessResources.CountryAlgeria),
                new CountryInfo(Def.AS, BusinessResources.CountryAmericanSamoa),
                new CountryInfo(Def.AD, BusinessResources.CountryAndorra),
                new CountryInfo(Def.AO, BusinessResources.CountryAngola),
                new CountryInfo(Def.AI, BusinessResources.CountryAnguilla),
                new CountryInfo(Def.AQ, BusinessResources.CountryAntarctica),
                new CountryInfo(Def.AG, BusinessResources.CountryAntiguaAndBarbuda),
                new CountryInfo(Def.AR, BusinessResources.CountryArgentina),
                new CountryInfo(Def.AM, BusinessResources.CountryArmenia),
                new CountryInfo(Def.AW, BusinessResources.CountryAruba),
                new CountryInfo(Def.AU, BusinessResources.CountryAustralia),
                new CountryInfo(Def.AT, BusinessResources.CountryAustria),
                new CountryInfo(Def.AZ, BusinessResources.CountryAzerbaijan),
                new CountryInfo(Def.BS, BusinessResources.CountryBahamas),
                new CountryInfo(Def.BH, BusinessResources.CountryBahrain),
                new CountryInfo(Def.BD, BusinessResources.CountryBangladesh),
                new CountryInfo(Def.BB, BusinessResources.CountryBarbados),
                new CountryInfo(Def.BY, BusinessResources.CountryBelarus),
                new CountryInfo(Def.BE, BusinessResources.CountryBelgium),
                new CountryInfo(Def.BZ, BusinessResources.CountryBelize),
                new CountryInfo(Def.BJ, BusinessResources.CountryBenin),
                new CountryInfo(Def.BM, BusinessResources.CountryBermuda),
                new CountryInfo(Def.BT, BusinessResources.CountryBhutan),
                new CountryInfo(Def.BO, BusinessResources.CountryBolivia),
                new CountryInfo(Def.BA, BusinessResources.CountryBosniaAndHerzegovina),
                new CountryInfo(Def.BW, BusinessResources.CountryBotswana),
                new CountryInfo(Def.BV, BusinessResources.CountryBouvetIsland),
                new CountryInfo(Def.BR, BusinessResources.CountryBrazil),
                new CountryInfo(Def.IO, BusinessResources.CountryBritishIndianOceanTerritory),
                new CountryInfo(Def.BN, BusinessResources.CountryBruneiDarussalam),
                new CountryInfo(Def.BG, BusinessResources.CountryBulgaria),
                new CountryInfo(Def.BF, BusinessResources.CountryBurkinaFaso),
                new CountryInfo(Def.BI, BusinessResources.CountryBurundi),
                new CountryInfo(Def.KH, BusinessResources.CountryCambodia),
                new CountryInfo(Def.CM, BusinessResources.CountryCameroon),
                new CountryInfo(Def.CV, BusinessResources.CountryCapeVerde),
                new CountryInfo(Def.KY, BusinessResources.CountryCaymanIslands),
                new CountryInfo(Def.CF, BusinessResources.CountryCentralAfricanRepublic),
                new CountryInfo(Def.TD, BusinessResources.CountryChad),
                new CountryInfo(Def.CL, BusinessResources.CountryChile),
                new CountryInfo(Def.CN, BusinessResources.CountryChina),
                new CountryInfo(Def.CX, BusinessResources.CountryChristmasIsland),
                new CountryInfo(Def.CC, BusinessResources.CountryCocoskeelingIslands),
                new CountryInfo(Def.CO, BusinessResources.CountryColombia),
                new CountryInfo(Def.KM, BusinessResources.CountryComoros),
                new CountryInfo(Def.CG, BusinessResources.CountryCongo),
                new CountryInfo(Def.CD, BusinessResources.CountryCongoRepublic),
                new CountryInfo(Def.CK, BusinessResources.CountryCookIslands),
                new CountryInfo(Def.CR, BusinessResources.CountryCosta_Rica),
                new CountryInfo(Def.CI, BusinessResources.CountryCoteIvoire),
                new CountryInfo(Def.HR, BusinessResources.CountryCroatia),
                new CountryInfo(Def.CU, BusinessResources.CountryCuba),
                new CountryInfo(Def.CY, BusinessResources.CountryCyprus),
                new CountryInfo(Def.CZ, BusinessResources.CountryCzechRepublic),
                new CountryInfo(Def.DK, BusinessResources.CountryDenmark),
                new CountryInfo(Def.DJ, BusinessResources.CountryDjibouti),
                new CountryInfo(Def.DM, BusinessResources.CountryDominica),
                new CountryInfo(Def.DO, BusinessResources.CountryDominicanRepublic),
                new CountryInfo(Def.EC, BusinessResources.CountryEcuador),
                new CountryInfo(Def.EG, BusinessResources.CountryEgypt),
                new CountryInfo(Def.SV, BusinessResources.CountryElSalvador),
                new CountryInfo(Def.GQ, BusinessResources.CountryEquatorialGuinea),
                new CountryInfo(Def.ER, BusinessResources.CountryEritrea),
                new CountryInfo(Def.EE, BusinessResources.CountryEstonia),
                new CountryInfo(Def.ET, BusinessResources.CountryEthiopia),
                new CountryInfo(Def.FK, BusinessResources.CountryFalklandIslandsMalvinas),
                new CountryInfo(Def.FO, BusinessResources.CountryFaroeIslands),
                new CountryInfo(Def.FJ, BusinessResources.CountryFiji),
                new CountryInfo(Def.FI, BusinessResources.CountryFinland),
                new CountryInfo(Def.FR, BusinessResources.CountryFrance),
                new CountryInfo(Def.GF, BusinessResources.CountryFrenchGuiana),
                new CountryInfo(Def.PF, BusinessResources.CountryFrenchPolynesia),
                new CountryInfo(Def.TF, BusinessResources.CountryFrenchSouthernTerritories),
                new CountryInfo(Def.GA, BusinessResources.CountryGabon),
                new CountryInfo(Def.GM, BusinessResources.CountryGambia),
                new CountryInfo(Def.GE, BusinessResources.CountryGeorgia),
                new CountryInfo(Def.GH, BusinessResources.CountryGhana),
                new CountryInfo(Def.GI, BusinessResources.CountryGibraltar),
                new CountryInfo(Def.GR, BusinessResources.CountryGreece),
                new CountryInfo(Def.GL, BusinessResources.CountryGreenland),
                new CountryInfo(Def.GD, BusinessResources.CountryGrenada),
                new CountryInfo(Def.GP, BusinessResources.CountryGuadeloupe),
                new CountryInfo(Def.GU, BusinessResources.CountryGuam),
                new CountryInfo(Def.GT, BusinessResources.CountryGuatemala),
                new CountryInfo(Def.GG, BusinessResources.CountryGuernsey),
                new CountryInfo(Def.GN, BusinessResources.CountryGuinea),
                new CountryInfo(Def.GW, BusinessResources.CountryGuineaBissau),
                new CountryInfo(Def.GY, BusinessResources.CountryGuyana),
                new CountryInfo(Def.HT, BusinessResources.CountryHaiti),
                new CountryInfo(Def.HM, BusinessResources.CountryHeardIslandAndMcdonaldIslands),
                new CountryInfo(Def.HN, BusinessResources.CountryHonduras),
                new CountryInfo(Def.HK, BusinessResources.CountryHongKong),
                new CountryInfo(Def.HU, BusinessResources.CountryHungary),
                new CountryInfo(Def.IS, BusinessResources.CountryIceland),
                new CountryInfo(Def.IN, BusinessResources.CountryIndia),
                new CountryInfo(Def.ID, BusinessResources.CountryIndonesia),
                new CountryInfo(Def.IR, BusinessResources.CountryIranIslamicRepublicOf),
                new CountryInfo(Def.IQ, BusinessResources.CountryIraq),
                new CountryInfo(Def.IE, BusinessResources.CountryIreland),
                new CountryInfo(Def.IM, BusinessResources.CountryIsleOfMan),
                new CountryInfo(Def.IL, BusinessResources.CountryIsrael),
                new CountryInfo(Def.IT, BusinessResources.CountryItaly),
                new CountryInfo(Def.JM, BusinessResources.CountryJamaica),
                new CountryInfo(Def.JP, BusinessResources.CountryJapan),
                new CountryInfo(Def.JE, BusinessResources.CountryJersey),
                new CountryInfo(Def.JO, BusinessResources.CountryJordan),
                new CountryInfo(Def.KZ, BusinessResources.CountryKazakhstan),
                new CountryInfo(Def.KE, BusinessResources.CountryKenya),
                new CountryInfo(Def.KI, BusinessResources.CountryKiribati),
                new CountryInfo(Def.KP, BusinessResources.CountryKoreaDemocraticPeopleRepublicOf),
                new CountryInfo(Def.KR, BusinessResources.CountryKoreaRepublicOf),
                new CountryInfo(Def.KW, BusinessResources.CountryKuwait),
                new CountryInfo(Def.KG, BusinessResources.CountryKyrgyzstan),
                new CountryInfo(Def.LA, BusinessResources.CountryLaoPeopleDemocraticRepublic),
                new CountryInfo(Def.LV, BusinessResources.CountryLatvia),
                new CountryInfo(Def.LB, BusinessResources.CountryLebanon),
                new CountryInfo(Def.LS, BusinessResources.CountryLesotho),
                new CountryInfo(Def.LR, BusinessResources.CountryLiberia),
                new CountryInfo(Def.LY, BusinessResources.CountryLibyanArabJamahiriya),
                new CountryInfo(Def.LI, BusinessResources.CountryLiechtenstein),
                new CountryInfo(Def.LT, BusinessResources.CountryLithuania),
                new CountryInfo(Def.LU, BusinessResources.CountryLuxembourg),
                new CountryInfo(Def.MO, BusinessResources.CountryMacao),
                new CountryInfo(Def.MK, BusinessResources.CountryMacedoniaTheFormerYugoslavRepublicOf),
                new CountryInfo(Def.MG, BusinessResources.CountryMadagascar),
                new CountryInfo(Def.MW, BusinessResources.CountryMalawi),
                new CountryInfo(Def.MY, BusinessResources.CountryMalaysia),
                new CountryInfo(Def.MV, BusinessResources.CountryMaldives),
                new CountryInfo(Def.ML, BusinessResources.CountryMali),
                new CountryInfo(Def.MT, BusinessResources.CountryMalta),
                new CountryInfo(Def.MH, BusinessResources.CountryMarshallIslands),
                new CountryInfo(Def.MQ, BusinessResources.CountryMartinique),
                new CountryInfo(Def.MR, BusinessResources.CountryMauritania),
                new CountryInfo(Def.MU, BusinessResources.CountryMauritius),
                new CountryInfo(Def.YT, BusinessResources.CountryMayotte),
                new CountryInfo(Def.MX, BusinessResources.CountryMexico),
                new CountryInfo(Def.FM, BusinessResources.CountryMicronesiaFederatedStatesOf),
                new CountryInfo(Def.MD, BusinessResources.CountryMoldova),
                new CountryInfo(Def.MC, BusinessResources.CountryMonaco),
                new CountryInfo(Def.MN, BusinessResources.CountryMongolia),
                new CountryInfo(Def.ME, BusinessResources.CountryMontenegro),
                new CountryInfo(Def.MS, BusinessResources.CountryMontserrat),
                new CountryInfo(Def.MA, BusinessResources.CountryMorocco),
                new CountryInfo(Def.MZ, BusinessResources.CountryMozambique),
                new CountryInfo(Def.MM, BusinessResources.CountryMyanmar),
                new CountryInfo(Def.NA, BusinessResources.CountryNamibia),
                new CountryInfo(Def.NR, BusinessResources.CountryNauru),
                new CountryInfo(Def.NP, BusinessResources.CountryNepal),
                new CountryInfo(Def.AN, BusinessResources.CountryNetherlandsAntilles),
                new CountryInfo(Def.NC, BusinessResources.CountryNewCaledonia),
                new CountryInfo(Def.NZ, BusinessResources.CountryNewZealand),
                new CountryInfo(Def.NI, BusinessResources.CountryNicaragua),
                new CountryInfo(Def.NE, BusinessResources.CountryNiger),
                new CountryInfo(Def.NG, BusinessResources.CountryNigeria),
                new CountryInfo(Def.NU, BusinessResources.CountryNiue),
                new CountryInfo(Def.NF, BusinessResources.CountryNorfolkIsland),
                new CountryInfo(Def.MP, BusinessResources.CountryNorthernMarianaIslands),
                new CountryInfo(Def.NO, BusinessResources.CountryNorway),
                new CountryInfo(Def.OM, BusinessResources.CountryOman),
                new CountryInfo(Def.PK, BusinessResources.CountryPakistan),
                new CountryInfo(Def.PW, BusinessResources.CountryPalau),
                new CountryInfo(Def.PS, BusinessResources.CountryPalestinianTerritoryOccupied),
                new CountryInfo(Def.PA, BusinessResources.CountryPanama),
                new CountryInfo(Def.PG, BusinessResources.CountryPapuaNewGuinea),
                new CountryInfo(Def.PY, BusinessResources.CountryParaguay),
                new CountryInfo(Def.PE, BusinessResources.CountryPeru),
                new CountryInfo(Def.PH, BusinessResources.CountryPhilippines),
                new CountryInfo(Def.PN, BusinessResources.CountryPitcairn),
                new CountryInfo(Def.PL, BusinessResources.CountryPoland),
                new CountryInfo(Def.PT, BusinessResources.CountryPortugal),
                new CountryInfo(Def.PR, BusinessResources.CountryPuertoRico),
                new CountryInfo(Def.QA, BusinessResources.CountryQatar),
                new CountryInfo(Def.RE, BusinessResources.CountryReunion),
                new CountryInfo(Def.RO, BusinessResources.CountryRomania),
                new CountryInfo(Def.RU, BusinessResources.CountryRussia),
                new CountryInfo(Def.RW, BusinessResources.CountryRwanda),
                new CountryInfo(Def.BL, BusinessResources.CountrySaintBarthelemy),
                new CountryInfo(Def.SH, BusinessResources.CountrySaintHelena),
                new CountryInfo(Def.KN, BusinessResources.CountrySaintKittsAndNevis),
                new CountryInfo(Def.LC, BusinessResources.CountrySaintLucia),
                new CountryInfo(Def.MF, BusinessResources.CountrySaintMartin),
                new CountryInfo(Def.PM, BusinessResources.CountrySaintPierreAndMiquelon),
                new CountryInfo(Def.VC, BusinessResources.CountrySaintVincentAndTheGrenadines),
                new CountryInfo(Def.WS, BusinessResources.CountrySamoa),
                new CountryInfo(Def.SM, BusinessResources.CountrySanMarino),
                new CountryInfo(Def.ST, BusinessResources.CountrySaoTomeAndPrincipe),
                new CountryInfo(Def.SA, BusinessResources.CountrySaudiArabia),
                new CountryInfo(Def.SN, BusinessResources.CountrySenegal),
                new CountryInfo(Def.RS, BusinessResources.CountrySerbia),
                new CountryInfo(Def.SC, BusinessResources.CountrySeychelles),
                new CountryInfo(Def.SL, BusinessResources.CountrySierraLeone),
                new CountryInfo(Def.SG, BusinessResources.CountrySingapore),
                new CountryInfo(Def.SK, BusinessResources.CountrySlovakia),
                new CountryInfo(Def.SI, BusinessResources.CountrySlovenia),
                new CountryInfo(Def.SB, BusinessResources.CountrySolomonIslands),
                new CountryInfo(Def.SO, BusinessResources.CountrySomalia),
                new CountryInfo(Def.ZA, BusinessResources.CountrySouthAfrica),
                new CountryInfo(Def.GS, BusinessResources.CountrySouthGeorgiaAndTheSouthSandwichIslands),
                new CountryInfo(Def.ES, BusinessResources.CountrySpain),
                new CountryInfo(Def.LK, BusinessResources.CountrySriLanka),
                new CountryInfo(Def.SD, BusinessResources.CountrySudan),
                new CountryInfo(Def.SR, BusinessResources.CountrySuriname),
                new CountryInfo(Def.SJ, BusinessResources.CountrySvalbardAndJanMayen),
                new CountryInfo(Def.SZ, BusinessResources.CountrySwaziland),
                new CountryInfo(Def.SE, BusinessResources.CountrySweden),
                new CountryInfo(Def.CH, BusinessResources.CountrySwitzerland),
                new CountryInfo(Def.SY, BusinessResources.CountrySyrianArabRepublic),
                new CountryInfo(Def.TW, BusinessResources.CountryTaiwan),
                new CountryInfo(Def.TJ, BusinessResources.CountryTajikistan),
                new CountryInfo(Def.TZ, BusinessResources.CountryTanzaniaUnitedRepublicOf),
                new CountryInfo(Def.TH, BusinessResources.CountryThailand),
                new CountryInfo(Def.TL, BusinessResources.CountryTimorLeste),
                new CountryInfo(Def.TG, BusinessResources.CountryTogo),
                new CountryInfo(Def.TK, BusinessResources.CountryTokelau),
                new CountryInfo(Def.TO, BusinessResources.CountryTonga),
                new CountryInfo(Def.TT, BusinessResources.CountryTrinidadAndTobago),
                new CountryInfo(Def.TN, BusinessResources.CountryTunisia),
                new CountryInfo(Def.TR, BusinessResources.CountryTurkey),
                new CountryInfo(Def.TM, BusinessResources.CountryTurkmenistan),
                new CountryInfo(Def.TC, BusinessResources.CountryTurksAndCaicosIslands),
                new CountryInfo(Def.TV, BusinessResources.CountryTuvalu),
                new CountryInfo(Def.UG, BusinessResources.CountryUganda),
                new CountryInfo(Def.UA, BusinessResources.CountryUkraine),
                new CountryInfo(Def.AE, BusinessResources.CountryUnitedArabEmirates),
                new CountryInfo(Def.UM, BusinessResources.CountryUnitedStatesMinorOutlyingIslands),
                new CountryInfo(Def.UY, BusinessResources.CountryUruguay),
                new CountryInfo(Def.UZ, BusinessResources.CountryUzbekistan),
                new CountryInfo(Def.VU, BusinessResources.CountryVanuatu),
                new CountryInfo(Def.VA, BusinessResources.CountryVaticanCityState),
                new CountryInfo(Def.VE, BusinessResources.CountryVenezuela),
                new CountryInfo(Def.VN, BusinessResources.CountryVietNam),
                new CountryInfo(Def.VG, BusinessResources.CountryVirginIslandsBritish),
                new CountryInfo(Def.VI, BusinessResources.CountryVirginIslandsUs),
                new CountryInfo(Def.WF, BusinessResources.CountryWallisAndFutuna),
                new CountryInfo(Def.EH, BusinessResources.CountryWesternSahara),
                new CountryInfo(Def.YE, BusinessResources.CountryYemen),
                new CountryInfo(Def.ZM, BusinessResources.CountryZambia),
                new CountryInfo(Def.ZW, BusinessResources.CountryZimbabwe)
            };
        }

        /// <summary>
        /// Returns the shared list itself, not a copy. Whatever is done to the list through this
        /// reference is exactly what GetCountryCode and GetCountryName will scan next.
        /// </summary>
        public static SortableBindingList<CountryInfo> Countries
        {
            // Not null here, because the static constructor has assigned the field before this
            // getter can run.
            get { return countries; }
        }

        /// <summary>
        /// Returns the code of the first entry in Countries whose CountryName equals countryName
        /// once both are upper-cased, or string.Empty otherwise. A miss and a match on the
        /// CountryNone entry both yield string.Empty, so a caller sees the two the same way.
        /// </summary>
        public static string GetCountryCode(string countryName)
        {
            // Null and empty input stop here before the scan, so a null countryName never reaches
            // the ToUpper call below.
            if (string.IsNullOrEmpty(countryName))
            {
                // Returns string.Empty rather than null, so on this path and on a miss the caller
                // gets a non-null string.
                return string.Empty;
            }

            // A linear scan over the list in its current order: one pass over every entry in the
            // worst case, and it stops at the first hit. Names are upper-cased again on every
            // call, since nothing is cached between calls.
            foreach (CountryInfo c in Countries)
            {
                if (c.CountryName.ToUpper() == countryName.ToUpper())
                {
                    // The first match wins, so if two entries shared a name, the code of the one
                    // higher in the list would be returned. An input equal to the CountryNone name
                    // returns that entry's code, which is string.Empty.
                    return c.CountryCode;
                }
            }

            // Reached when no name matches. This includes a name in a language other than the one
            // the resources gave when the static constructor ran, since only those stored strings
            // are compared.
            return string.Empty;
        }

        /// <summary>
        /// Reverse of GetCountryCode: returns the CountryName of the first entry whose code equals
        /// countryCode ignoring case, or string.Empty. When names and codes are unique, a round
        /// trip from name to code to name gives back the stored spelling, not the caller's casing.
        /// For an entry named "Peru", the input "peru" maps to its code and then back to "Peru".
        /// </summary>
        public static string GetCountryName(string countryCode)
        {
            // Empty input returns here before the scan. As a result the first entry, whose code is
            // string.Empty, is never matched, and its CountryNone name is never returned by this
            // method.
            if (string.IsNullOrEmpty(countryCode))
            {
                // This is the same empty result as a miss, so a caller cannot tell "no code given"
                // from "unknown code".
                return string.Empty;
            }

            // The same linear first-match scan as in GetCountryCode, over the same shared list, so
            // changes made through Countries affect both lookups alike.
            foreach (CountryInfo c in Countries)
            {
                // Case-insensitive under current-culture casing, so "de" and "DE" find the same
                // entry if its code is "DE". No trimming is done, so " de" with a leading space
                // matches nothing.
                if (c.CountryCode.ToUpper() == countryCode.ToUpper())
                {
                    // Returns the name exactly as it was read from BusinessResources when the
                    // static constructor ran, whatever the current culture is now.
                    return c.CountryName;
                }
            }

            // A code not present in the list ends here, whether it never was listed or was removed
            // from Countries by a caller.
            return string.Empty;
        }
    }
}

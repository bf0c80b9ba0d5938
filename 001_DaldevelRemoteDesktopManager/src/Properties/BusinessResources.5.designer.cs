namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources
    {
        public static string ConnectionUserNameFormat_DomainBackslashUser
        {
            get
            {
                return ResourceManager.GetString("ConnectionUserNameFormat_DomainBackslashUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConnectionUserNameFormat_User
        {
            get
            {
                return ResourceManager.GetString("ConnectionUserNameFormat_User", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConnectionUserNameFormat_UserAtDomain
        {
            get
            {
                return ResourceManager.GetString("ConnectionUserNameFormat_UserAtDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Company
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Company", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Customer
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Customer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Default
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Employee
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Employee", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Familly
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Familly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Supplier
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Supplier", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactConnectionType_Support
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Support", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactMode_Default
        {
            get
            {
                return ResourceManager.GetString("ContactMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactMode_Link
        {
            get
            {
                return ResourceManager.GetString("ContactMode_Link", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAfghanistan
        {
            get
            {
                return ResourceManager.GetString("CountryAfghanistan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAlandIslands
        {
            get
            {
                return ResourceManager.GetString("CountryAlandIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAlbania
        {
            get
            {
                return ResourceManager.GetString("CountryAlbania", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAlgeria
        {
            get
            {
                return ResourceManager.GetString("CountryAlgeria", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAmericanSamoa
        {
            get
            {
                return ResourceManager.GetString("CountryAmericanSamoa", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAndorra
        {
            get
            {
                return ResourceManager.GetString("CountryAndorra", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAngola
        {
            get
            {
                return ResourceManager.GetString("CountryAngola", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAnguilla
        {
            get
            {
                return ResourceManager.GetString("CountryAnguilla", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAntarctica
        {
            get
            {
                return ResourceManager.GetString("CountryAntarctica", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAntiguaAndBarbuda
        {
            get
            {
                return ResourceManager.GetString("CountryAntiguaAndBarbuda", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryArgentina
        {
            get
            {
                return ResourceManager.GetString("CountryArgentina", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryArmenia
        {
            get
            {
                return ResourceManager.GetString("CountryArmenia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAruba
        {
            get
            {
                return ResourceManager.GetString("CountryAruba", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAustralia
        {
            get
            {
                return ResourceManager.GetString("CountryAustralia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAustria
        {
            get
            {
                return ResourceManager.GetString("CountryAustria", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryAzerbaijan
        {
            get
            {
                return ResourceManager.GetString("CountryAzerbaijan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBahamas
        {
            get
            {
                return ResourceManager.GetString("CountryBahamas", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBahrain
        {
            get
            {
                return ResourceManager.GetString("CountryBahrain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBangladesh
        {
            get
            {
                return ResourceManager.GetString("CountryBangladesh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBarbados
        {
            get
            {
                return ResourceManager.GetString("CountryBarbados", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBelarus
        {
            get
            {
                return ResourceManager.GetString("CountryBelarus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBelgium
        {
            get
            {
                return ResourceManager.GetString("CountryBelgium", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBelize
        {
            get
            {
                return ResourceManager.GetString("CountryBelize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBenin
        {
            get
            {
                return ResourceManager.GetString("CountryBenin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBermuda
        {
            get
            {
                return ResourceManager.GetString("CountryBermuda", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBhutan
        {
            get
            {
                return ResourceManager.GetString("CountryBhutan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBolivia
        {
            get
            {
                return ResourceManager.GetString("CountryBolivia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBosniaAndHerzegovina
        {
            get
            {
                return ResourceManager.GetString("CountryBosniaAndHerzegovina", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBotswana
        {
            get
            {
                return ResourceManager.GetString("CountryBotswana", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBouvetIsland
        {
            get
            {
                return ResourceManager.GetString("CountryBouvetIsland", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBrazil
        {
            get
            {
                return ResourceManager.GetString("CountryBrazil", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBritishIndianOceanTerritory
        {
            get
            {
                return ResourceManager.GetString("CountryBritishIndianOceanTerritory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBruneiDarussalam
        {
            get
            {
                return ResourceManager.GetString("CountryBruneiDarussalam", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBulgaria
        {
            get
            {
                return ResourceManager.GetString("CountryBulgaria", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBurkinaFaso
        {
            get
            {
                return ResourceManager.GetString("CountryBurkinaFaso", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryBurundi
        {
            get
            {
                return ResourceManager.GetString("CountryBurundi", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCambodia
        {
            get
            {
                return ResourceManager.GetString("CountryCambodia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCameroon
        {
            get
            {
                return ResourceManager.GetString("CountryCameroon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCanada
        {
            get
            {
                return ResourceManager.GetString("CountryCanada", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCapeVerde
        {
            get
            {
                return ResourceManager.GetString("CountryCapeVerde", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCaymanIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCaymanIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCentralAfricanRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCentralAfricanRepublic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryChad
        {
            get
            {
                return ResourceManager.GetString("CountryChad", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryChile
        {
            get
            {
                return ResourceManager.GetString("CountryChile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryChina
        {
            get
            {
                return ResourceManager.GetString("CountryChina", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryChristmasIsland
        {
            get
            {
                return ResourceManager.GetString("CountryChristmasIsland", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCocoskeelingIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCocoskeelingIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryColombia
        {
            get
            {
                return ResourceManager.GetString("CountryColombia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryComoros
        {
            get
            {
                return ResourceManager.GetString("CountryComoros", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCongo
        {
            get
            {
                return ResourceManager.GetString("CountryCongo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCongoRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCongoRepublic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCookIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCookIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCosta_Rica
        {
            get
            {
                return ResourceManager.GetString("CountryCosta_Rica", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCoteIvoire
        {
            get
            {
                return ResourceManager.GetString("CountryCoteIvoire", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCroatia
        {
            get
            {
                return ResourceManager.GetString("CountryCroatia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCuba
        {
            get
            {
                return ResourceManager.GetString("CountryCuba", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCyprus
        {
            get
            {
                return ResourceManager.GetString("CountryCyprus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryCzechRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCzechRepublic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryDenmark
        {
            get
            {
                return ResourceManager.GetString("CountryDenmark", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryDjibouti
        {
            get
            {
                return ResourceManager.GetString("CountryDjibouti", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryDominica
        {
            get
            {
                return ResourceManager.GetString("CountryDominica", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryDominicanRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryDominicanRepublic", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEcuador
        {
            get
            {
                return ResourceManager.GetString("CountryEcuador", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEgypt
        {
            get
            {
                return ResourceManager.GetString("CountryEgypt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryElSalvador
        {
            get
            {
                return ResourceManager.GetString("CountryElSalvador", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEquatorialGuinea
        {
            get
            {
                return ResourceManager.GetString("CountryEquatorialGuinea", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEritrea
        {
            get
            {
                return ResourceManager.GetString("CountryEritrea", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEstonia
        {
            get
            {
                return ResourceManager.GetString("CountryEstonia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryEthiopia
        {
            get
            {
                return ResourceManager.GetString("CountryEthiopia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFalklandIslandsMalvinas
        {
            get
            {
                return ResourceManager.GetString("CountryFalklandIslandsMalvinas", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFaroeIslands
        {
            get
            {
                return ResourceManager.GetString("CountryFaroeIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFiji
        {
            get
            {
                return ResourceManager.GetString("CountryFiji", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFinland
        {
            get
            {
                return ResourceManager.GetString("CountryFinland", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFrance
        {
            get
            {
                return ResourceManager.GetString("CountryFrance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFrenchGuiana
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchGuiana", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFrenchPolynesia
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchPolynesia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryFrenchSouthernTerritories
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchSouthernTerritories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGabon
        {
            get
            {
                return ResourceManager.GetString("CountryGabon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGambia
        {
            get
            {
                return ResourceManager.GetString("CountryGambia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGeorgia
        {
            get
            {
                return ResourceManager.GetString("CountryGeorgia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGermany
        {
            get
            {
                return ResourceManager.GetString("CountryGermany", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGhana
        {
            get
            {
                return ResourceManager.GetString("CountryGhana", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGibraltar
        {
            get
            {
                return ResourceManager.GetString("CountryGibraltar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGreece
        {
            get
            {
                return ResourceManager.GetString("CountryGreece", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGreenland
        {
            get
            {
                return ResourceManager.GetString("CountryGreenland", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGrenada
        {
            get
            {
                return ResourceManager.GetString("CountryGrenada", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuadeloupe
        {
            get
            {
                return ResourceManager.GetString("CountryGuadeloupe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuam
        {
            get
            {
                return ResourceManager.GetString("CountryGuam", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuatemala
        {
            get
            {
                return ResourceManager.GetString("CountryGuatemala", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuernsey
        {
            get
            {
                return ResourceManager.GetString("CountryGuernsey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuinea
        {
            get
            {
                return ResourceManager.GetString("CountryGuinea", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuineaBissau
        {
            get
            {
                return ResourceManager.GetString("CountryGuineaBissau", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryGuyana
        {
            get
            {
                return ResourceManager.GetString("CountryGuyana", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryHaiti
        {
            get
            {
                return ResourceManager.GetString("CountryHaiti", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryHeardIslandAndMcdonaldIslands
        {
            get
            {
                return ResourceManager.GetString("CountryHeardIslandAndMcdonaldIslands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CountryHonduras
        {
            get
            {
                return ResourceManager.GetString("CountryHonduras", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}

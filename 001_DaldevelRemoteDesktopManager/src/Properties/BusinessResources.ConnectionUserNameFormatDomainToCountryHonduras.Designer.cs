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
                return ResourceManager.GetString("ConnectionUserNameFormat_DomainBackslashUser", resourceCulture);
            }
        }

        public static string ConnectionUserNameFormat_User
        {
            get
            {
                return ResourceManager.GetString("ConnectionUserNameFormat_User", resourceCulture);
            }
        }

        public static string ConnectionUserNameFormat_UserAtDomain
        {
            get
            {
                return ResourceManager.GetString("ConnectionUserNameFormat_UserAtDomain", resourceCulture);
            }
        }

        public static string ContactConnectionType_Company
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Company", resourceCulture);
            }
        }

        public static string ContactConnectionType_Customer
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Customer", resourceCulture);
            }
        }

        public static string ContactConnectionType_Default
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Default", resourceCulture);
            }
        }

        public static string ContactConnectionType_Employee
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Employee", resourceCulture);
            }
        }

        public static string ContactConnectionType_Familly
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Familly", resourceCulture);
            }
        }

        public static string ContactConnectionType_Supplier
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Supplier", resourceCulture);
            }
        }

        public static string ContactConnectionType_Support
        {
            get
            {
                return ResourceManager.GetString("ContactConnectionType_Support", resourceCulture);
            }
        }

        public static string ContactMode_Default
        {
            get
            {
                return ResourceManager.GetString("ContactMode_Default", resourceCulture);
            }
        }

        public static string ContactMode_Link
        {
            get
            {
                return ResourceManager.GetString("ContactMode_Link", resourceCulture);
            }
        }

        public static string CountryAfghanistan
        {
            get
            {
                return ResourceManager.GetString("CountryAfghanistan", resourceCulture);
            }
        }

        public static string CountryAlandIslands
        {
            get
            {
                return ResourceManager.GetString("CountryAlandIslands", resourceCulture);
            }
        }

        public static string CountryAlbania
        {
            get
            {
                return ResourceManager.GetString("CountryAlbania", resourceCulture);
            }
        }

        public static string CountryAlgeria
        {
            get
            {
                return ResourceManager.GetString("CountryAlgeria", resourceCulture);
            }
        }

        public static string CountryAmericanSamoa
        {
            get
            {
                return ResourceManager.GetString("CountryAmericanSamoa", resourceCulture);
            }
        }

        public static string CountryAndorra
        {
            get
            {
                return ResourceManager.GetString("CountryAndorra", resourceCulture);
            }
        }

        public static string CountryAngola
        {
            get
            {
                return ResourceManager.GetString("CountryAngola", resourceCulture);
            }
        }

        public static string CountryAnguilla
        {
            get
            {
                return ResourceManager.GetString("CountryAnguilla", resourceCulture);
            }
        }

        public static string CountryAntarctica
        {
            get
            {
                return ResourceManager.GetString("CountryAntarctica", resourceCulture);
            }
        }

        public static string CountryAntiguaAndBarbuda
        {
            get
            {
                return ResourceManager.GetString("CountryAntiguaAndBarbuda", resourceCulture);
            }
        }

        public static string CountryArgentina
        {
            get
            {
                return ResourceManager.GetString("CountryArgentina", resourceCulture);
            }
        }

        public static string CountryArmenia
        {
            get
            {
                return ResourceManager.GetString("CountryArmenia", resourceCulture);
            }
        }

        public static string CountryAruba
        {
            get
            {
                return ResourceManager.GetString("CountryAruba", resourceCulture);
            }
        }

        public static string CountryAustralia
        {
            get
            {
                return ResourceManager.GetString("CountryAustralia", resourceCulture);
            }
        }

        public static string CountryAustria
        {
            get
            {
                return ResourceManager.GetString("CountryAustria", resourceCulture);
            }
        }

        public static string CountryAzerbaijan
        {
            get
            {
                return ResourceManager.GetString("CountryAzerbaijan", resourceCulture);
            }
        }

        public static string CountryBahamas
        {
            get
            {
                return ResourceManager.GetString("CountryBahamas", resourceCulture);
            }
        }

        public static string CountryBahrain
        {
            get
            {
                return ResourceManager.GetString("CountryBahrain", resourceCulture);
            }
        }

        public static string CountryBangladesh
        {
            get
            {
                return ResourceManager.GetString("CountryBangladesh", resourceCulture);
            }
        }

        public static string CountryBarbados
        {
            get
            {
                return ResourceManager.GetString("CountryBarbados", resourceCulture);
            }
        }

        public static string CountryBelarus
        {
            get
            {
                return ResourceManager.GetString("CountryBelarus", resourceCulture);
            }
        }

        public static string CountryBelgium
        {
            get
            {
                return ResourceManager.GetString("CountryBelgium", resourceCulture);
            }
        }

        public static string CountryBelize
        {
            get
            {
                return ResourceManager.GetString("CountryBelize", resourceCulture);
            }
        }

        public static string CountryBenin
        {
            get
            {
                return ResourceManager.GetString("CountryBenin", resourceCulture);
            }
        }

        public static string CountryBermuda
        {
            get
            {
                return ResourceManager.GetString("CountryBermuda", resourceCulture);
            }
        }

        public static string CountryBhutan
        {
            get
            {
                return ResourceManager.GetString("CountryBhutan", resourceCulture);
            }
        }

        public static string CountryBolivia
        {
            get
            {
                return ResourceManager.GetString("CountryBolivia", resourceCulture);
            }
        }

        public static string CountryBosniaAndHerzegovina
        {
            get
            {
                return ResourceManager.GetString("CountryBosniaAndHerzegovina", resourceCulture);
            }
        }

        public static string CountryBotswana
        {
            get
            {
                return ResourceManager.GetString("CountryBotswana", resourceCulture);
            }
        }

        public static string CountryBouvetIsland
        {
            get
            {
                return ResourceManager.GetString("CountryBouvetIsland", resourceCulture);
            }
        }

        public static string CountryBrazil
        {
            get
            {
                return ResourceManager.GetString("CountryBrazil", resourceCulture);
            }
        }

        public static string CountryBritishIndianOceanTerritory
        {
            get
            {
                return ResourceManager.GetString("CountryBritishIndianOceanTerritory", resourceCulture);
            }
        }

        public static string CountryBruneiDarussalam
        {
            get
            {
                return ResourceManager.GetString("CountryBruneiDarussalam", resourceCulture);
            }
        }

        public static string CountryBulgaria
        {
            get
            {
                return ResourceManager.GetString("CountryBulgaria", resourceCulture);
            }
        }

        public static string CountryBurkinaFaso
        {
            get
            {
                return ResourceManager.GetString("CountryBurkinaFaso", resourceCulture);
            }
        }

        public static string CountryBurundi
        {
            get
            {
                return ResourceManager.GetString("CountryBurundi", resourceCulture);
            }
        }

        public static string CountryCambodia
        {
            get
            {
                return ResourceManager.GetString("CountryCambodia", resourceCulture);
            }
        }

        public static string CountryCameroon
        {
            get
            {
                return ResourceManager.GetString("CountryCameroon", resourceCulture);
            }
        }

        public static string CountryCanada
        {
            get
            {
                return ResourceManager.GetString("CountryCanada", resourceCulture);
            }
        }

        public static string CountryCapeVerde
        {
            get
            {
                return ResourceManager.GetString("CountryCapeVerde", resourceCulture);
            }
        }

        public static string CountryCaymanIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCaymanIslands", resourceCulture);
            }
        }

        public static string CountryCentralAfricanRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCentralAfricanRepublic", resourceCulture);
            }
        }

        public static string CountryChad
        {
            get
            {
                return ResourceManager.GetString("CountryChad", resourceCulture);
            }
        }

        public static string CountryChile
        {
            get
            {
                return ResourceManager.GetString("CountryChile", resourceCulture);
            }
        }

        public static string CountryChina
        {
            get
            {
                return ResourceManager.GetString("CountryChina", resourceCulture);
            }
        }

        public static string CountryChristmasIsland
        {
            get
            {
                return ResourceManager.GetString("CountryChristmasIsland", resourceCulture);
            }
        }

        public static string CountryCocoskeelingIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCocoskeelingIslands", resourceCulture);
            }
        }

        public static string CountryColombia
        {
            get
            {
                return ResourceManager.GetString("CountryColombia", resourceCulture);
            }
        }

        public static string CountryComoros
        {
            get
            {
                return ResourceManager.GetString("CountryComoros", resourceCulture);
            }
        }

        public static string CountryCongo
        {
            get
            {
                return ResourceManager.GetString("CountryCongo", resourceCulture);
            }
        }

        public static string CountryCongoRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCongoRepublic", resourceCulture);
            }
        }

        public static string CountryCookIslands
        {
            get
            {
                return ResourceManager.GetString("CountryCookIslands", resourceCulture);
            }
        }

        public static string CountryCosta_Rica
        {
            get
            {
                return ResourceManager.GetString("CountryCosta_Rica", resourceCulture);
            }
        }

        public static string CountryCoteIvoire
        {
            get
            {
                return ResourceManager.GetString("CountryCoteIvoire", resourceCulture);
            }
        }

        public static string CountryCroatia
        {
            get
            {
                return ResourceManager.GetString("CountryCroatia", resourceCulture);
            }
        }

        public static string CountryCuba
        {
            get
            {
                return ResourceManager.GetString("CountryCuba", resourceCulture);
            }
        }

        public static string CountryCyprus
        {
            get
            {
                return ResourceManager.GetString("CountryCyprus", resourceCulture);
            }
        }

        public static string CountryCzechRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryCzechRepublic", resourceCulture);
            }
        }

        public static string CountryDenmark
        {
            get
            {
                return ResourceManager.GetString("CountryDenmark", resourceCulture);
            }
        }

        public static string CountryDjibouti
        {
            get
            {
                return ResourceManager.GetString("CountryDjibouti", resourceCulture);
            }
        }

        public static string CountryDominica
        {
            get
            {
                return ResourceManager.GetString("CountryDominica", resourceCulture);
            }
        }

        public static string CountryDominicanRepublic
        {
            get
            {
                return ResourceManager.GetString("CountryDominicanRepublic", resourceCulture);
            }
        }

        public static string CountryEcuador
        {
            get
            {
                return ResourceManager.GetString("CountryEcuador", resourceCulture);
            }
        }

        public static string CountryEgypt
        {
            get
            {
                return ResourceManager.GetString("CountryEgypt", resourceCulture);
            }
        }

        public static string CountryElSalvador
        {
            get
            {
                return ResourceManager.GetString("CountryElSalvador", resourceCulture);
            }
        }

        public static string CountryEquatorialGuinea
        {
            get
            {
                return ResourceManager.GetString("CountryEquatorialGuinea", resourceCulture);
            }
        }

        public static string CountryEritrea
        {
            get
            {
                return ResourceManager.GetString("CountryEritrea", resourceCulture);
            }
        }

        public static string CountryEstonia
        {
            get
            {
                return ResourceManager.GetString("CountryEstonia", resourceCulture);
            }
        }

        public static string CountryEthiopia
        {
            get
            {
                return ResourceManager.GetString("CountryEthiopia", resourceCulture);
            }
        }

        public static string CountryFalklandIslandsMalvinas
        {
            get
            {
                return ResourceManager.GetString("CountryFalklandIslandsMalvinas", resourceCulture);
            }
        }

        public static string CountryFaroeIslands
        {
            get
            {
                return ResourceManager.GetString("CountryFaroeIslands", resourceCulture);
            }
        }

        public static string CountryFiji
        {
            get
            {
                return ResourceManager.GetString("CountryFiji", resourceCulture);
            }
        }

        public static string CountryFinland
        {
            get
            {
                return ResourceManager.GetString("CountryFinland", resourceCulture);
            }
        }

        public static string CountryFrance
        {
            get
            {
                return ResourceManager.GetString("CountryFrance", resourceCulture);
            }
        }

        public static string CountryFrenchGuiana
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchGuiana", resourceCulture);
            }
        }

        public static string CountryFrenchPolynesia
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchPolynesia", resourceCulture);
            }
        }

        public static string CountryFrenchSouthernTerritories
        {
            get
            {
                return ResourceManager.GetString("CountryFrenchSouthernTerritories", resourceCulture);
            }
        }

        public static string CountryGabon
        {
            get
            {
                return ResourceManager.GetString("CountryGabon", resourceCulture);
            }
        }

        public static string CountryGambia
        {
            get
            {
                return ResourceManager.GetString("CountryGambia", resourceCulture);
            }
        }

        public static string CountryGeorgia
        {
            get
            {
                return ResourceManager.GetString("CountryGeorgia", resourceCulture);
            }
        }

        public static string CountryGermany
        {
            get
            {
                return ResourceManager.GetString("CountryGermany", resourceCulture);
            }
        }

        public static string CountryGhana
        {
            get
            {
                return ResourceManager.GetString("CountryGhana", resourceCulture);
            }
        }

        public static string CountryGibraltar
        {
            get
            {
                return ResourceManager.GetString("CountryGibraltar", resourceCulture);
            }
        }

        public static string CountryGreece
        {
            get
            {
                return ResourceManager.GetString("CountryGreece", resourceCulture);
            }
        }

        public static string CountryGreenland
        {
            get
            {
                return ResourceManager.GetString("CountryGreenland", resourceCulture);
            }
        }

        public static string CountryGrenada
        {
            get
            {
                return ResourceManager.GetString("CountryGrenada", resourceCulture);
            }
        }

        public static string CountryGuadeloupe
        {
            get
            {
                return ResourceManager.GetString("CountryGuadeloupe", resourceCulture);
            }
        }

        public static string CountryGuam
        {
            get
            {
                return ResourceManager.GetString("CountryGuam", resourceCulture);
            }
        }

        public static string CountryGuatemala
        {
            get
            {
                return ResourceManager.GetString("CountryGuatemala", resourceCulture);
            }
        }

        public static string CountryGuernsey
        {
            get
            {
                return ResourceManager.GetString("CountryGuernsey", resourceCulture);
            }
        }

        public static string CountryGuinea
        {
            get
            {
                return ResourceManager.GetString("CountryGuinea", resourceCulture);
            }
        }

        public static string CountryGuineaBissau
        {
            get
            {
                return ResourceManager.GetString("CountryGuineaBissau", resourceCulture);
            }
        }

        public static string CountryGuyana
        {
            get
            {
                return ResourceManager.GetString("CountryGuyana", resourceCulture);
            }
        }

        public static string CountryHaiti
        {
            get
            {
                return ResourceManager.GetString("CountryHaiti", resourceCulture);
            }
        }

        public static string CountryHeardIslandAndMcdonaldIslands
        {
            get
            {
                return ResourceManager.GetString("CountryHeardIslandAndMcdonaldIslands", resourceCulture);
            }
        }

        public static string CountryHonduras
        {
            get
            {
                return ResourceManager.GetString("CountryHonduras", resourceCulture);
            }
        }
    }
}

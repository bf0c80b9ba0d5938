/*
 * Checks an OpenID Connect JWT against the given audience and against the issuer and RSA signing
 * keys held in an Endpoints instance, then wraps the resulting claims principal. Validate is the
 * only way to get an instance. It reads the token header, refuses alg none and any algorithm
 * outside the RS256, RS384 and RS512 set, builds RSA keys from the key set, validates the token,
 * and finally requires five identity claims. Parse and validation failures return null instead of
 * throwing, so callers must check for null before using GetClaimValue.
 */
using IdentityModel;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication
{
    internal class OidcJwtValidator
    {
        private readonly string algorithm;
        private readonly ClaimsPrincipal principal;
        /// <summary>
        /// Filled once by the static constructor. Validate checks the header's alg against it with
        /// the set's default comparer, which is exact and case-sensitive.
        /// </summary>
        private static ICollection<string> supportedAlgorithms;

        private OidcJwtValidator(ClaimsPrincipal principal, string algorithm)
        {
            this.principal = principal;
            this.algorithm = algorithm;
        }

        public string Algorithm
        {
            get
            {
                return this.algorithm;
            }
        }

        public ClaimsPrincipal Principal
        {
            get
            {
                return this.principal;
            }
        }

        private static ICollection<string> SupportedAlgorithms
        {
            get
            {
                return OidcJwtValidator.supportedAlgorithms;
            }
            set
            {
                OidcJwtValidator.supportedAlgorithms = value;
            }
        }

        public static OidcJwtValidator Validate(string token, string audience, Endpoints endpoints)
        {
            JwtSecurityTokenHandler securityTokenHandler = new JwtSecurityTokenHandler();
            // Clearing the map keeps claim types as their short JWT names, such as
            // preferred_username and email, instead of long URI names. NameClaimType,
            // RoleClaimType and GetMissingClaim all depend on those short names.
            securityTokenHandler.InboundClaimTypeMap.Clear();
            // Issuer and audience must match exactly. The five-minute clock skew means a token
            // that expires at 12:00 is still accepted until 12:05.
            TokenValidationParameters validationParameters = new TokenValidationParameters()
            {
                ValidIssuer = endpoints.Issuer,
                ValidAudience = audience,
                ValidateIssuer = true,
                NameClaimType = "preferred_username",
                RoleClaimType = "roles",
                ClockSkew = TimeSpan.FromMinutes(5.0)
            };
            JwtSecurityToken jwtSecurityToken = null;
            // A token that cannot be read leaves jwtSecurityToken null, so the method falls
            // through to the final return null.
            try
            {
                jwtSecurityToken = securityTokenHandler.ReadJwtToken(token);
            }
            catch (Exception)
            {
            }
            if (jwtSecurityToken != null)
            {
                string alg = jwtSecurityToken.Header.Alg;
                // Unsigned tokens are refused before any validation is tried.
                if (string.Equals(alg, "none"))
                    return null;
                if (OidcJwtValidator.SupportedAlgorithms.Contains(alg))
                {
                    ClaimsPrincipal user;
                    try
                    {
                        user = OidcJwtValidator.ValidateToken(token, securityTokenHandler, validationParameters, endpoints.KeySet);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                    // A token whose signature is valid is still refused if any of the required
                    // identity claims is absent.
                    if (string.IsNullOrWhiteSpace(OidcJwtValidator.GetMissingClaim(user)))
                        return new OidcJwtValidator(user, alg);
                    return null;
                }
            }
            return null;
        }

        public string GetClaimValue(string claimType)
        {
            ClaimsPrincipal user = this.Principal;
            if (user == null)
                return null;
            IEnumerable<Claim> claims = user.Claims;
            if (claims == null)
                return null;
            // Only the first claim of the type is returned, so a claim with several values, such
            // as roles, gives just one of them.
            Claim claim = claims.FirstOrDefault<Claim>(x => x.Type == claimType);
            if (claim == null)
                return null;
            return claim.Value;
        }

        private static string GetMissingClaim(ClaimsPrincipal user)
        {
            // The types are checked in this order, and the first missing one is returned with a
            // suffix. The result is therefore non-empty whenever any type is missing, and null
            // only when all five are present.
            foreach (string claimType in new List<string>()
                  {
                    "name",
                    "preferred_username",
                    "email",
                    "unique_name",
                    "upn"
                  })
            {
                if (user.FindFirst(claimType) == null)
                    return claimType + " (provided by IdP)";
            }
            return null;
        }

        private static ClaimsPrincipal ValidateToken(
          string token,
          JwtSecurityTokenHandler handler,
          TokenValidationParameters parameters,
          global::IdentityModel.Jwk.JsonWebKeySet keySet)
        {
            // RequireSignedTokens is true by default in TokenValidationParameters, so this branch
            // runs for the parameters that Validate builds.
            if (parameters.RequireSignedTokens)
            {
                List<SecurityKey> securityKeyList = new List<SecurityKey>();
                using (IEnumerator<global::IdentityModel.Jwk.JsonWebKey> enumerator = keySet.Keys.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::IdentityModel.Jwk.JsonWebKey current = enumerator.Current;
                        // A key is converted only if it has both an exponent and a modulus and is
                        // marked for signing or has no use at all. Other keys are skipped.
                        if (!string.IsNullOrWhiteSpace(current.E) && !string.IsNullOrWhiteSpace(current.N) && (current.Use == "sig" || current.Use == null))
                        {
                            byte[] exponent = Base64Url.Decode(current.E);
                            byte[] modulus = Base64Url.Decode(current.N);
                            RSAParameters rsaParameters = new RSAParameters();
                            rsaParameters.Modulus = modulus;
                            rsaParameters.Exponent = exponent;
                            RsaSecurityKey rsaSecurityKey = new RsaSecurityKey(rsaParameters);
                            // Copying the kid lets the handler match the key to the kid in the
                            // token header.
                            rsaSecurityKey.KeyId = current.Kid;
                            securityKeyList.Add(rsaSecurityKey);
                        }
                    }
                }
                // An empty list, for example when the set holds no usable RSA keys, makes
                // signature validation throw, and Validate turns that into null.
                parameters.IssuerSigningKeys = securityKeyList;
            }
            SecurityToken validatedToken;
            // Throws when any check fails, whether signature, issuer, audience or lifetime.
            // Validate catches the exception.
            return handler.ValidateToken(token, parameters, out validatedToken);
        }

        static OidcJwtValidator()
        {
            HashSet<string> stringSet = new HashSet<string>();
            stringSet.Add("RS256");
            stringSet.Add("RS384");
            stringSet.Add("RS512");
            OidcJwtValidator.supportedAlgorithms = stringSet;
        }
    }
}

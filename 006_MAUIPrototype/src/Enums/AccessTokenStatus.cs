/*
 * Access token states returned by IAkamaiAuthService.IsAccessTokenValidAsync: Ok, InProcess or
 * NoToken.
 */
namespace MAUIPrototype.Enums;

public enum AccessTokenStatus { Ok, InProcess, NoToken};

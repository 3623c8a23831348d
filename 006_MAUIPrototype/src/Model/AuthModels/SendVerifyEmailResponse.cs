/*
 * Result of sending a verification email: sent, already verified, or failed.
 */
namespace MAUIPrototype.Model.AuthModels;

public enum SendVerifyEmailResponse { OK, AlreadyVerified, Failed };

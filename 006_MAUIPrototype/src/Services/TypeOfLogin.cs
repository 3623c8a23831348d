/*
 * Tells a first login apart from a Scoreboard login.
 */
namespace MAUIPrototype.Services
{
    public enum TypeOfLogin
    {
        FirstLogin,
        ScoreboardLogin
    }
}

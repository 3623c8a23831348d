/*
 * Groups the values that describe an existing user: Akamai status, legacy user, provider, and an
 * Adb2c migration flag.
 */
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model
{
    public class ExistingUserModel
    {
        public AkamaiUserExistsStatus AkamaiStatus { get; set; }
        public LegacyUserEnum LegacyUser { get; set; }
        public Provider Provider { get; set; }
        public bool IsAdb2cMigrated { get; set; }
    }
}

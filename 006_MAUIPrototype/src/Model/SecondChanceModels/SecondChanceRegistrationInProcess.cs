namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// A Second Chance registration being filled in step by step; stored as JSON until it is sent
    /// or flushed.
    /// </summary>
    public class SecondChanceRegistrationInProcess
    {
        public SecondChancePersonalInfo PersonalInfo { get; set; }

        public SecondChanceAddress HomeAddress { get; set; }

        public SecondChanceAddress MailingAddress { get; set; }

        public bool AddressesAreSame { get; set; }

        public bool AgreedTerms { get; set; }

        public bool JoinMailingList { get; set; }

        public SecondChanceStatus SecondChanceRegistrationStatus { get; set; }
    }
}

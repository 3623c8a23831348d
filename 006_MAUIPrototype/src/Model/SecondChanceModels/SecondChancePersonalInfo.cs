namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// Legal name, birthdate and mobile phone entered during Second Chance registration.
    /// </summary>
    public class SecondChancePersonalInfo
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime Birthdate { get; set; }

        public string Phone { get; set; }
    }
}

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// The registration details shown back to the player for checking, already formatted as text.
    /// </summary>
    public class SecondChanceRegistrationDisplayModel : BaseDisplayModel
    {
        public string Name { get; set; }

        public string Birthdate { get; set; }

        public string Phone { get; set; }

        public string Street { get; set; }

        public string Address2 { get; set; }
    }
}

namespace MAUIPrototype.Model.AuthModels;

/// <summary>
/// A postal address on the account; two addresses are equal when every field is.
/// </summary>
public class UserAddressResponse
{
    public string Street1 { get; set; }

    public string Street2 { get; set; }

    public string City { get; set; }

    public string State { get; set; }

    public string Zipcode { get; set; }

    public override bool Equals(object obj)
    {
        return obj is UserAddressResponse other
               && Street1 == other.Street1
               && Street2 == other.Street2
               && City == other.City
               && State == other.State
               && Zipcode == other.Zipcode;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Street1, Street2, City, State, Zipcode);
    }
}

/*
 * A Person subtype with a faculty name that confirms any ISignable item by calling its Sign
 * method.
 */
namespace MI1Vjezba
{
    public class Dean : Person
    {
        public string Faculty { get; set; }

        public Dean(string firstName, string lastName, string faculty) : base(firstName, lastName)
        {
            this.Faculty = faculty;
        }

        public void GiveSign(ISignable signable)
        {
            signable.Sign();
        }
    }
}

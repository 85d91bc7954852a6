/*
 * Abstract base that stores a first and last name and prints them as one string.
 */
namespace MI1Vjezba
{
    public abstract class Person
    {
        public Person(string firstName, string lastName)
        {
            this.FirstName = firstName;
            this.LastName = lastName;
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public override string ToString()
        {
            // The names are joined by a single space, so "Ana" and "Horvat" print as "Ana Horvat".
            return string.Format("{0} {1}", this.FirstName, this.LastName);
        }
    }
}

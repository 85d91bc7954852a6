/*
 * Adds a course to a person and prints it after the base text. string.Format renders a null course
 * as empty.
 */
namespace MI1Vjezba
{
    public class Teacher : Person
    {
        public Course Course { get; set; }
        public Teacher(string firstName, string lastName, Course course) : base(firstName, lastName)
        {
            this.Course = course;
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}", base.ToString(), this.Course);
        }
    }
}

/*
 * Gives each student an id from a static counter and bases ordering, equality and hashing on that
 * id alone. Two students with identical names therefore still differ.
 */
using System;

namespace MI1Vjezba
{
    public class Student : Person, IComparable<Student>
    {
        public enum StudentType
        {
            Regular = 0,
            PartTime
        }
        /// <summary>
        /// Shared by all instances: the first student gets 100, the second 110, and so on.
        /// </summary>
        static int nextId = 100;
        readonly int id;

        public Student(string firstName, string lastName, StudentType type) : base(firstName,lastName)
        {
            id = nextId;
            nextId += 10;
            Type = type;
        }
        public StudentType Type { get; set; }

        public int CompareTo(Student other)
        {
            // Negation reverses the order: for ids 100 and 110 the inner call gives -1, and this
            // returns 1, so 110 sorts first.
            return -id.CompareTo(other.id);
        }

        public override string ToString()
        {
            return base.ToString() + string.Format(", {0}, {1}", id, Type);
        }

        public override bool Equals(object obj)
        {
            return obj is Student s && id == s.id;
        }

        public override int GetHashCode()
        {
            return 1877310944 + id.GetHashCode();
        }
    }
}

/*
 * Prints three students in creation order, then in their own descending-id order, then by last
 * name. It then builds a dean, a course and a teacher and counts all five as people. Last, it
 * passes a course and a document to the dean's GiveSign and prints them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MI1Vjezba
{
    class Program
    {
        static void Main(string[] args)
        {
            List<Student> students = new List<Student>
            {
                new Student("Ana", "Horvat", Student.StudentType.Regular),
                new Student("Petra", "Babic", Student.StudentType.Regular),
                new Student("Tomo", "Novak", Student.StudentType.PartTime)
            };
            Console.WriteLine("Unsorted");
            students.ForEach(Console.WriteLine);
            // The ids were given as 100, 110 and 120, and CompareTo puts higher ids first, so the
            // order becomes Tomo, Petra, Ana.
            students.Sort();
            Console.WriteLine("Sorted");
            students.ForEach(Console.WriteLine);
            // This comparison replaces the students' own CompareTo, giving Babic, Horvat, Novak.
            students.Sort((a, b) => a.LastName.CompareTo(b.LastName));
            Console.WriteLine("Sorted");
            students.ForEach(Console.WriteLine);

            Dean dean = new Dean("Jamse", "Doe", "Najjaci");
            // 23 is inside the range the Ects setter enforces; a value such as 40 would throw in
            // the initializer.
            Course course = new Course { Code = "23", Ects = 23, Title = "Oop" };
            Teacher teacher = new Teacher("Najjaci", "Najjaci", course);

            List<Person> people = new List<Person> { students[0], students[1], students[2], dean, teacher };
            Console.WriteLine(people.Count());

            List<ISignable> signables = new List<ISignable> { course, new Document { Title = "Naslov", Text = "tEKSA" } };
            signables.ForEach(dean.GiveSign);
            signables.ForEach(Console.WriteLine);
        }
    }
}

/*
 * Checks the whole program and its classes separately. The first test runs the entry point with
 * console output captured and checks the printed lines. The others build objects directly and
 * assert their strings, the ECTS range and student ordering.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MI1Vjezba.Tests
{
    public class JobTests
    {
        [Fact]
        public void ProgramPrintsStudentsInEachOrderThenCountAndSignedItems()
        {
            StringWriter output = new StringWriter();
            // Console.Out is saved so the finally block can restore it even if the entry point
            // throws.
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The entry point is found through the Course assembly and is given an empty
                // argument array.
                typeof(Course).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            // Empty entries are dropped so blank lines and the trailing newline do not shift the
            // expected positions.
            string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            // Only text before the first comma is kept, so "Oop, 23ects, conf" reduces to "Oop".
            string[] names = lines.Select(line => line.Split(',')[0]).ToArray();
            Assert.Equal(new[] { "Unsorted", "Ana Horvat", "Petra Babic", "Tomo Novak",
                "Sorted", "Tomo Novak", "Petra Babic", "Ana Horvat",
                "Sorted", "Petra Babic", "Ana Horvat", "Tomo Novak", "5" }, names.Take(13));
            // Lines after the first thirteen are compared whole, including their confirmed state.
            Assert.Equal(new[] { "Oop, 23ects, conf", "Naslov, tEKSA, conf" }, lines.Skip(13));
        }

        [Fact]
        public void CourseTakesTwentyToThirtyEctsAndKeepsOldValueOutside()
        {
            Course course = new Course { Ects = 20 };
            course.Ects = 30;
            // Assert.Throws requires exactly System.Exception, not a subclass.
            Assert.Throws<Exception>(() => course.Ects = 19);
            Assert.Throws<Exception>(() => course.Ects = 31);
            // The rejected assignments must leave the last accepted value, 30, in place.
            Assert.Equal(30, course.Ects);
        }

        [Fact]
        public void DeanSignsCourseAndDocumentAndTeacherPrintsItsCourse()
        {
            Dean dean = new Dean("Jamse", "Doe", "Najjaci");
            Course course = new Course { Code = "23", Ects = 23, Title = "Oop" };
            Document document = new Document { Title = "Naslov", Text = "tEKSA" };
            Assert.Equal("Oop, 23ects, not conf", course.ToString());
            Assert.Equal("Naslov, tEKSA, not conf", document.ToString());
            dean.GiveSign(course);
            dean.GiveSign(document);
            Assert.Equal("Naslov, tEKSA, conf", document.ToString());
            Assert.Equal("Najjaci Najjaci, Oop, 23ects, conf", new Teacher("Najjaci", "Najjaci", course).ToString());
        }

        [Fact]
        public void StudentsCompareByIdDescendingAndEqualOnlyBySameId()
        {
            Student first = new Student("Ana", "Horvat", Student.StudentType.Regular);
            Student second = new Student("Ana", "Horvat", Student.StudentType.Regular);
            // Identical constructor arguments still give unequal students, and the one created
            // later compares lower.
            Assert.True(second.CompareTo(first) < 0);
            Assert.True(first.CompareTo(second) > 0);
            Assert.True(first.Equals(first));
            Assert.False(first.Equals(second));
        }
    }
}

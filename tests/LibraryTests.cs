/*
 * Checks Library through its public methods and the formatted rows of GetCustomerList and
 * GetBookList. Each test starts from a new Library, so the first customer gets id 1 and books get
 * catalog numbers from 101 in the order they are added. Due dates are checked by building the
 * expected "Due on" text from today's date.
 */
using System;
using Xunit;

namespace LibrabryGUI.Tests
{
    public class LibraryTests
    {
        private static string Due(int days)
        {
            // Only the day is compared, in yyyy.MM.dd form, so the time of day does not matter.
            return "Due on " + DateTime.Now.AddDays(days).ToString("yyyy.MM.dd");
        }

        //A library with customer 1, general book 101 and textbook 102
        private static Library Stocked()
        {
            Library library = new Library();
            library.AddNewCustomer("Alice");
            library.AddNewBook("Poems", "Frost");
            library.AddNewBook("Algebra", "Artin", 2);
            return library;
        }

        [Fact]
        public void AddCustomer()
        {
            Library library = new Library();
            Assert.True(library.AddNewCustomer("Alice"));
            // The id takes a six-wide column: "1" followed by five spaces.
            Assert.StartsWith("1     Alice", library.GetCustomerList()[0]);
        }

        [Fact]
        public void AddGeneralBook()
        {
            Library library = new Library();
            Assert.True(library.AddNewBook("Poems", "Frost"));
            // The title is padded to 20 characters and the author to 15, then a tab and the
            // status.
            Assert.Equal("101   Poems               Frost          \tAvailable", library.GetBookList()[0]);
        }

        [Fact]
        public void AddTextbook()
        {
            Library library = new Library();
            Assert.True(library.AddNewBook("Algebra", "Artin", 2));
            // A textbook row adds a tab and its edition after the padded status.
            Assert.Matches(@"^101   Algebra .*\tAvailable +\tEdition: 2$", library.GetBookList()[0]);
        }

        [Fact]
        public void IssueBook()
        {
            Library library = Stocked();
            Assert.True(library.IssueBook(1, 101));
            Assert.True(library.IssueBook(1, 102));
            // A general book is due in 7 days and a textbook in 30. Rows follow the order the
            // books were added.
            Assert.Contains("Checked out to Customer1 " + Due(7), library.GetBookList()[0]);
            Assert.Contains("Checked out to Customer1 " + Due(30), library.GetBookList()[1]);
        }

        [Fact]
        public void ReturnBook()
        {
            Library library = Stocked();
            library.IssueBook(1, 101);
            Assert.True(library.ReturnBook(101));
            Assert.EndsWith("\tAvailable", library.GetBookList()[0]);
        }

        [Fact]
        public void RenewTextbook()
        {
            Library library = Stocked();
            library.IssueBook(1, 102);
            Assert.True(library.RenewBook(102));
            // Expects 45 days from today, which is the textbook's 30 plus 15 for the renewal.
            Assert.Contains(Due(45), library.GetBookList()[1]);
        }

        [Fact]
        public void ToStringListsCustomersThenBooks()
        {
            string s = Stocked().ToString();
            Assert.True(s.IndexOf("Alice") < s.IndexOf("Poems"));
            Assert.True(s.IndexOf("Poems") < s.IndexOf("Algebra"));
        }

        [Fact]
        public void SixthCustomerAndBookAreRefused()
        {
            Library library = new Library();
            // Five customers and five books fill the Library, alternating general and textbook,
            // numbered 101 to 105.
            for (int i = 0; i < 5; i++)
            {
                Assert.True(library.AddNewCustomer("C" + i));
                Assert.True(i % 2 == 0 ? library.AddNewBook("B" + i, "A") : library.AddNewBook("B" + i, "A", 1));
            }
            Assert.False(library.AddNewCustomer("C5"));
            Assert.False(library.AddNewBook("B5", "A"));
            Assert.False(library.AddNewBook("B5", "A", 1));
            // TrimEnd removes the name padding so the whole row can be compared.
            Assert.Equal("5     C4", library.GetCustomerList()[4].TrimEnd());
            Assert.StartsWith("105   B4", library.GetBookList()[4]);
        }

        [Fact]
        public void IssueIsRefusedForBookOutOrUnknownIds()
        {
            Library library = Stocked();
            library.AddNewCustomer("Bob");
            library.IssueBook(1, 101);
            // A book already issued is refused to a second customer and stays with customer 1.
            Assert.False(library.IssueBook(2, 101));
            Assert.Contains("Customer1 ", library.GetBookList()[0]);
            // Customer 3 and book 106 do not exist, and the textbook must stay available after
            // both refusals.
            Assert.False(library.IssueBook(3, 102));
            Assert.False(library.IssueBook(1, 106));
            Assert.EndsWith("Edition: 2", library.GetBookList()[1]);
            Assert.Contains("\tAvailable", library.GetBookList()[1]);
        }

        [Fact]
        public void ReturnOfBookNotOutIsRefused()
        {
            Assert.False(Stocked().ReturnBook(101));
        }

        [Fact]
        public void RenewIsRefusedForGeneralBookOrTextbookNotOut()
        {
            Library library = Stocked();
            library.IssueBook(1, 101);
            // General books cannot be renewed, and their due date stays at 7 days.
            Assert.False(library.RenewBook(101));
            Assert.Contains(Due(7), library.GetBookList()[0]);
            // A textbook that is not issued cannot be renewed either.
            Assert.False(library.RenewBook(102));
        }
    }
}

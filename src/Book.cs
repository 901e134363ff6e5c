using System;

namespace LibrabryGUI
{
    abstract class Book
    {
        private int catalogNumber;

        public int CatalogNumber
        {
            get { return catalogNumber; }
        }

        private string title;
        private string authors;
        protected Customer customer;
        protected DateTime dueDate;

        //Abstract method to find due date of a book
        public abstract DateTime findDueDate();
        
        //Constructor that accepts title, author, and catalog number
        public Book(String title, String authors, int catalogNo)
        {
            this.title = title;
            this.authors = authors;
            this.catalogNumber = catalogNo;
        }

        //0-argument constructor
        public Book() { }

        //CheckOut method is used to check out a book to a customer
        public bool CheckOut(Customer c)
        {
            // A book already lent out is refused rather than reassigned, so the caller gets false.
            if (this.customer == null)
            {
                this.customer = c;
                // The customer is set before findDueDate runs, because TextBook only computes a
                // date when customer is non-null.
                this.dueDate = findDueDate();
                return true;
            }
            else return false;
        }
        
        //CheckIn method is used to check in a book that has already been checked out to a customer
        public bool CheckIn()
        {
            if (this.customer != null)
            {
                // dueDate is left as it was; it is only shown while a customer is set, and is
                // recomputed on the next CheckOut.
                this.customer = null;
                return true;
            }
            else return false;
        }

        //ToString method is used to display information about the status of the book
        public override string ToString()
        {
            // Fixed column widths keep the list aligned; longer titles or authors push later
            // columns right instead of being cut.
            String s = String.Format("{0,-6}{1,-20}{2,-15}", catalogNumber, title, authors);

            if (customer == null)
            {
                s += "\tAvailable";
            }
            else
            {
                s += "\tChecked out to Customer" + customer.Id + 
                " Due on " + dueDate.ToString("yyyy.MM.dd hh:mm:ss tt");
            }
            return s;
        }

    }
}

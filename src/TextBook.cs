using System;

namespace LibrabryGUI
{
    class TextBook : Book, IRenewable
    {
        private int edition;

        //4-argument constructor for textbook, sends title, authors and catalog number to Book class
        public TextBook(String title, String authors, int catalogNo, int edition) : base(title, authors, catalogNo)
        {
            this.edition = edition;
        }
        
        //Returns the due date by adding 30 days to current date and time.
        public override DateTime findDueDate()
        {
            // With no customer the old dueDate is returned unchanged, so this is only meaningful
            // after CheckOut sets the customer.
            if (customer != null)
            {
                // Example: checked out at noon on day 1, due at noon on day 31.
                dueDate = DateTime.Now.AddDays(30);
            }
            return dueDate;
        }

        //Calls base class ToString method and display the edition information for textbooks
        public override String ToString()
        {
            // The base text is padded to 95 characters so the edition column lines up across
            // textbooks.
            return String.Format("{0,-95}\tEdition: {1,1}", base.ToString(), edition);
        }

        //Interface method Renew, if a book is checked out then the due date is extended
        public bool Renew()
        {
            if (customer != null)
            {
                // Adds 15 days to existing due date
                dueDate = dueDate.AddDays(15);
                return true;
            }
            else return false;   
            
        }
    }
}

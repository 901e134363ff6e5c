using System;

namespace LibrabryGUI
{
    class GeneralBook : Book
    {
        //3-argument constructor for general book, sends title, authors and catalog number to Book class
        public GeneralBook(String title, String authors, int catalogNo) : base(title, authors, catalogNo)
        {
        }

        //Returns the due date by adding 7 days to current date and time.
        public override DateTime findDueDate()
        {
            if (customer != null)
            {
                dueDate = DateTime.Now.AddDays(7);
            }
            return dueDate;
        }
    }
}

using System;

namespace LibrabryGUI
{
    class Library
    {
        private Customer[] cusArray = new Customer[5];
        private Book[] bookArray = new Book[5];

        //AddNewCustomer method accepts names of customers and passes it to constructor to create new customer.
        public bool AddNewCustomer(String customerName)
        {
            for (int i = 0; i < cusArray.Length; i++)
            {
                if (cusArray[i] == null)
                {
                    // The pre-increment makes ids start at 1, so slot 0 gets id 1 and slot 4 gets
                    // id 5; the loop exits right after, so skipping i is harmless.
                    cusArray[i] = new Customer(customerName, ++i);
                    return true;
                }
            }
            return false;
        }

        //AddNewBook(General) accepts book title, author name and passes it to GeneralBook constructor to create new book object.
        public bool AddNewBook(String bookTitle, String bookAuthor)
        {
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] == null)
                {
                    // Catalog numbers are slot index plus 101, so the first slot gets 101 and the
                    // fifth gets 105.
                    bookArray[i] = new GeneralBook(bookTitle, bookAuthor, ++i + 100);
                    return true;
                }
            }
            return false;
        }

        //AddNewBook(Textbook) accepts book title, author name, edition and passes it to Textbook constructor to create new book object.
        public bool AddNewBook(String bTitle, String bAuthor, int edition)
        {
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] == null)
                {
                    // Same numbering as general books, both kinds share bookArray so numbers never
                    // repeat while slots stay filled.
                    bookArray[i] = new TextBook(bTitle, bAuthor, ++i + 100, edition);
                    return true;
                }
            }
            return false;
        }

        //IssueBook method accepts customerId and book's catalog number and assigns the book to the customer.
        public bool IssueBook(int cusId, int bookCatalogNum)
        {
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] != null)
                {
                    if (bookArray[i].CatalogNumber == bookCatalogNum)
                    {
                        for (int j = 0; j < cusArray.Length; j++)
                        {
                            if (cusArray[j] != null)
                            {
                                if (cusArray[j].Id == cusId)
                                {
                                    // Returns as soon as the customer is found; an unknown
                                    // customer id or a missing catalog number ends in false.
                                    return bookArray[i].CheckOut(cusArray[j]);
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        //ReturnBook method accepts books catalog number and returns the book by calling CheckIn method.
        public bool ReturnBook(int bookCatalogNum)
        {
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] != null)
                {
                    if (bookArray[i].CatalogNumber == bookCatalogNum)
                    {
                        // Catalog numbers are unique, so the first match decides the result.
                        return bookArray[i].CheckIn();
                    }
                }
            }
            return false;
        }

        //RenewBook method accepts book catalog number and renews the book if Renew method in TextBook class returns true value indicating the book is renewed.
        public bool RenewBook(int bookCatalogNum)
        {
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] != null)
                {
                    if (bookArray[i].CatalogNumber == bookCatalogNum)
                    {
                        // Only books implementing IRenewable can be renewed; a matching general
                        // book falls through and returns false.
                        if (bookArray[i] is IRenewable)
                        {
                            return ((IRenewable)bookArray[i]).Renew();
                        }
                    }
                }
            }
            return false;
        }

        public string[] GetCustomerList()
        {
            // The list keeps one entry per slot, with null for empty slots, so positions match the
            // array.
            string[] lst = new string[cusArray.Length];
            for (int i = 0; i < lst.Length; i++)
            {
                if (cusArray[i] == null)
                    lst[i] = null;
                else
                    lst[i] = cusArray[i].ToString();
            }
             return lst;            
        }

        public string[] GetBookList()
        {
            // Same shape as GetCustomerList: empty slots stay null.
            string[] lst = new string[bookArray.Length];
            for (int i = 0; i < lst.Length; i++)
            {
                if (bookArray[i] == null)
                    lst[i] = null;
                else
                    lst[i] = bookArray[i].ToString();
            }
            return lst;
        }

        //ToString method to return customer list and book list
        public override string ToString()
        {
            // Starting from null is fine because concatenation treats null as empty, so an empty
            // library gives just two newlines.
            String s = null;

            //String to print the customer information
            for (int i = 0; i < cusArray.Length; i++)
            {
                if (cusArray[i] != null) s = s + cusArray[i].ToString() + "\n";
            }
            s += "\n";
            //String to print the book information
            for (int i = 0; i < bookArray.Length; i++)
            {
                if (bookArray[i] != null) s = s + bookArray[i].ToString() + "\n";
            }
            s = s + "\n";
            return s;
        }
    }
}

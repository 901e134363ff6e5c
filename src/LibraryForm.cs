/*
 * Builds the whole window in the constructor by moving a cursor (x, y) across the form: Place puts
 * each control at the cursor and shifts it right, and NextRow returns it to the left edge one row
 * lower. Each button's handler reads its inputs, calls one method on the single shared Library,
 * and passes the returned bool to Report. Report then sets the status text and rebuilds both lists
 * from the Library's string arrays, so the lists change only after a button press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibrabryGUI
{
    //Main window: each button does one job of the Library, and the lists show its customers and books
    class LibraryForm : Form
    {
        private Library library = new Library();
        private TextBox nameBox, titleBox, authorBox, editionBox, cusIdBox, catalogBox;
        private ListBox customerList, bookList;
        private Label statusLabel;
        /// <summary>
        /// Layout cursor for the next control. For example, on row one the label fills 10 to 100,
        /// the name box starts at 106 and the button at 262.
        /// </summary>
        private int x = 10, y = 10;

        public LibraryForm()
        {
            Text = "Library";
            ClientSize = new Size(1000, 470);

            nameBox = AddBox("Customer name", 150);
            AddButton("Add Customer", delegate
            {
                Report(library.AddNewCustomer(nameBox.Text), "Customer added.", "Customer could not be added.");
            });

            NextRow();
            titleBox = AddBox("Title", 150);
            authorBox = AddBox("Author", 150);
            editionBox = AddBox("Edition", 50);
            AddButton("Add General Book", delegate
            {
                Report(library.AddNewBook(titleBox.Text, authorBox.Text), "General book added.", "Book could not be added.");
            });
            AddButton("Add Textbook", delegate
            {
                int edition;
                // If parsing fails, the Library is not called and the lists are not refreshed.
                // ReadNumber has already written the status message.
                if (ReadNumber(editionBox, "Edition", out edition))
                    Report(library.AddNewBook(titleBox.Text, authorBox.Text, edition), "Textbook added.", "Book could not be added.");
            });

            NextRow();
            cusIdBox = AddBox("Customer Id", 50);
            catalogBox = AddBox("Catalog No", 50);
            AddButton("Issue Book", delegate
            {
                int cusId, catalogNo;
                // The && stops at the first bad number, so only the Customer Id message shows when
                // both boxes are wrong.
                if (ReadNumber(cusIdBox, "Customer Id", out cusId) && ReadNumber(catalogBox, "Catalog No", out catalogNo))
                    Report(library.IssueBook(cusId, catalogNo), "Book " + catalogNo + " issued to customer " + cusId + ".", "Book could not be issued.");
            });
            AddButton("Return Book", delegate
            {
                int catalogNo;
                if (ReadNumber(catalogBox, "Catalog No", out catalogNo))
                    Report(library.ReturnBook(catalogNo), "Book " + catalogNo + " returned.", "Book could not be returned.");
            });
            AddButton("Renew Book", delegate
            {
                int catalogNo;
                if (ReadNumber(catalogBox, "Catalog No", out catalogNo))
                    Report(library.RenewBook(catalogNo), "Book " + catalogNo + " renewed.", "Book could not be renewed.");
            });

            NextRow();
            // The click handlers use statusLabel, but they can only run after the constructor
            // ends, when it is already set.
            statusLabel = Place(new Label(), 980, 23);
            NextRow();
            // A monospace font lines up the fixed-width columns that the padded ToString formats
            // produce.
            customerList = Place(new ListBox { Font = new Font(FontFamily.GenericMonospace, 9) }, 980, 110);
            NextRow();
            // NextRow's 30 plus these 90 moves 120 down from the customer list's top. Since that
            // list is 110 tall, the book list starts 10 below it.
            y += 90;
            // Book rows include tabbed status and edition text and can be wider than the box,
            // hence the horizontal scrollbar.
            bookList = Place(new ListBox { Font = customerList.Font, HorizontalScrollbar = true }, 980, 210);
        }

        //Places a control at the current position and moves the position right
        private T Place<T>(T control, int width, int height) where T : Control
        {
            control.SetBounds(x, y, width, height);
            Controls.Add(control);
            // The 6 is the gap left before the next control on the same row.
            x += width + 6;
            return control;
        }

        private void NextRow()
        {
            x = 10;
            // Controls are 23 high, so a step of 30 leaves 7 between rows.
            y += 30;
        }

        private TextBox AddBox(string label, int width)
        {
            Place(new Label { Text = label, TextAlign = ContentAlignment.MiddleLeft }, 90, 23);
            return Place(new TextBox(), width, 23);
        }

        private void AddButton(string text, EventHandler click)
        {
            // Place returns the Button as its own type, so Click can be wired in the same
            // statement.
            Place(new Button { Text = text }, 120, 23).Click += click;
        }

        //Reads a whole number from a box; if there is none the status label says so
        private bool ReadNumber(TextBox box, string name, out int number)
        {
            // On failure TryParse sets number to 0, which callers ignore because false is
            // returned.
            if (int.TryParse(box.Text, out number)) return true;
            statusLabel.Text = name + " must be a whole number.";
            return false;
        }

        //Shows the outcome of a Library call and refills both lists
        private void Report(bool done, string doneText, string failText)
        {
            statusLabel.Text = done ? doneText : failText;
            // Both lists are refilled even when the call failed, so they always show the Library's
            // current state.
            Fill(customerList, library.GetCustomerList());
            Fill(bookList, library.GetBookList());
        }

        //Shows the filled slots of a list, leaving out the empty ones
        private static void Fill(ListBox box, string[] lst)
        {
            box.Items.Clear();
            foreach (string s in lst)
            {
                if (s != null) box.Items.Add(s);
            }
        }
    }
}

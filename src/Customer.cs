using System;

namespace LibrabryGUI
{
    class Customer
    {
        private int id;

        public int Id
        {
            get { return id; }
        }

        private string name;

        //Constructor that accepts name and id of the customer
        public Customer(String name, int id)
        {
            this.name = name;
            this.id = id;
        }

        //ToString method is used to display the id and name of the customer
        public override string ToString()
        {
            return String.Format("{0,-6}{1,-20}", id, name);
        }
    }
}

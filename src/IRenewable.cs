/*
 * Lets a book's loan be extended; Library.RenewBook returns Renew's result.
 */
namespace LibrabryGUI
{
    interface IRenewable
    {
        bool Renew();
    }
}

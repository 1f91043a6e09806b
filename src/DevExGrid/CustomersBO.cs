using System.ComponentModel;
using MicroFour.StrataFrame.Business;

namespace DevExGrid
{
    /// <summary>
    /// The business object of the table Customers.
    /// </summary>
    public class CustomersBO : BusinessLayer
    {
        public CustomersBO(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// Fills the business object with the first 100 customers by cust_pk.
        /// </summary>
        public void FillTop100()
        {
            // Ordering by cust_pk makes these the 100 lowest keys; a table with fewer rows gives
            // all of them.
            this.FillDataTable("SELECT * FROM Customers ORDER BY cust_pk OFFSET 0 ROWS FETCH NEXT 100 ROWS ONLY");
        }
    }
}

/*
 * Declares a Vanco offering record and a collection of offerings. Every field is a string,
 * including the amounts, fees and dates, so any parsing or arithmetic is left to the code that
 * reads them.
 */
using Microsoft.VisualBasic;
using static ShepherdsStaffCentral.SS_Vanco;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// FundAmount and FundTransactionFee are strings; convert them before summing, or they will be
    /// joined as text.
    /// </summary>
    public interface IVancoOffering
    {
        string AccountType { get; set; }
        string CCAuthDesc { get; set; }
        string CCStatus { get; set; }
        string Credit { get; set; }
        string CustomerID { get; set; }
        string CustomerRef { get; set; }
        string DepositDate { get; set; }
        string FundAmount { get; set; }
        string FundID { get; set; }
        string FundName { get; set; }
        string FundNote { get; set; }
        string FundTransactionFee { get; set; }
        string PaymentMethodRef { get; set; }
        string ProcessDate { get; set; }
        string ReturnCode { get; set; }
        string SettlementDate { get; set; }
        string TransactionRef { get; set; }
    }

    /// <summary>
    /// This has the same shape as the Vanco error collection; Current only gives a value after
    /// MoveNext, and it comes back as an object that must be cast to read it.
    /// </summary>
    public interface IVancoOfferingCollection
    {
        void Add(VancoOffering obj);
        void Clear();
        int Count();
        object Current { get; }
        ArrayList GetEnumerator();
        VancoOffering Item(int intPos);
        bool MoveNext();
        void Reset();
    }
}

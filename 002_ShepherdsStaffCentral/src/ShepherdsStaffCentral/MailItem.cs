/*
 * Declares a Vanco error record with string code and message, and a collection of them. The
 * collection can be walked with Reset, MoveNext and Current, or read by position through Item.
 */
using System.Collections;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Vanco;

namespace ShepherdsStaffCentral
{
    public interface IVancoError
    {
        string ErrorCode { get; set; }
        string ErrorMessage { get; set; }
    }

    public interface IVancoErrorCollection
    {
        void Add(VancoError obj);

        void Clear();
        int Count();
        object Current { get; }
        ArrayList GetEnumerator();
        VancoError Item(int intPos);
        bool MoveNext();
        void Reset();
    }
}

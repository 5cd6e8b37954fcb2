/*
 * Declares Outlook's COM attachment collection as an embedded interop interface, so attachments
 * can be added to a mail item without a separate Outlook interop assembly.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [ComImport]
    [Guid("0006303C-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Each parameter goes to COM as a VARIANT; an omitted optional argument is sent as
        /// Missing.Value, which COM reads as not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In][MarshalAs(UnmanagedType.Struct)] object Source, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Position, [In][MarshalAs(UnmanagedType.Struct)][Optional] object DisplayName);
    }
}

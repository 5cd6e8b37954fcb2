/*
 * Declares the Outlook COM types this program uses to build a message, as embedded interop types
 * matched to Outlook by GUID. _MailItem is the entry point: its Recipients property yields a
 * Recipients collection, whose Add returns a Recipient that can be given a Type and then resolved.
 * Its Attachments property leads to the collection declared beside this file. Subject and Body are
 * set as BSTR strings, and the item is finished with either Display or Send.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The numbers cross into COM unchanged, so they must stay exactly as Outlook defines them.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1,
        olContactItem = 2,
        olTaskItem = 3,
        olJournalItem = 4,
        olNoteItem = 5,
        olPostItem = 6,
        olDistributionListItem = 7,
        /// <summary>
        /// The values jump from 7 to 11; keep the explicit numbers rather than relying on
        /// auto-numbering.
        /// </summary>
        olMobileItemSMS = 11,
        olMobileItemMMS = 12,
    }

    /// <summary>
    /// Calls go by the DispId values, so each one must match Outlook's identifier for that member,
    /// or the call reaches a different member.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
    {
        [DispId(63509)]
        Attachments Attachments
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(63509)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(37120)]
        string Body
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37120)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37120)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(55)]
        string Subject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(55)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(55)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Modal is optional; if it is left out, Missing.Value is sent and Outlook applies its own
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61606)]
        void Display([In][MarshalAs(UnmanagedType.Struct)][Optional] object Modal);

        [DispId(63508)]
        Recipients Recipients
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(63508)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61557)]
        void Send();
    }

    /// <summary>
    /// The values are not consecutive (1, 4, 5, 6), so use the named members rather than computed
    /// numbers.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
    public enum OlAttachmentType
    {
        olByValue = 1,
        olByReference = 4,
        olEmbeddeditem = 5,
        olOLE = 6,
    }

    [TypeIdentifier]
    [ComImport]
    [Guid("00063045-0000-0000-C000-000000000046")]
    public interface Recipient
    {
        /// <summary>
        /// Type is a plain int rather than an enum, so callers pass Outlook's numeric recipient
        /// kind directly.
        /// </summary>
        [DispId(3093)]
        int Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3093)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3093)]
            [param: In]
            set;
        }

        /// <summary>
        /// The bool result reports whether the name could be resolved; check it before sending.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        bool Resolve();
    }

    [ComImport]
    [Guid("0006303B-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Recipients : IEnumerable
    {
        /// <summary>
        /// Name is marshalled as a BSTR, and the returned Recipient is the entry just added to this
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recipient Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}

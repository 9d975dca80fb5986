/*
 * Declares a minimal set of COM interop types for driving Word: the Application exposes its
 * Documents collection, Documents.Open returns a Document, and Document inherits SaveAs and Close
 * from _Document. Each interface is marked ComImport and TypeIdentifier with a fixed Guid, so the
 * runtime matches it to the COM type by identity rather than through a referenced interop
 * assembly. Each member is bound by its DispId, so these ids must stay as they are. The call path
 * the converter uses is Application.Documents, then Open, then SaveAs and finally Close on the
 * returned document.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport, TypeIdentifier, Guid("0002096C-0000-0000-C000-000000000046")]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// DispId 0 marks this as the default member, which makes it the collection's indexer; the
		/// index travels as a VARIANT passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document get_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);

		/// <summary>
		/// Every parameter is a VARIANT passed by reference, and the Optional ones may be left out.
		/// For example, Open(sFileDoc, false) fills only FileName and ConfirmConversions, and Word
		/// receives the rest as missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
	}

	[ComImport, TypeIdentifier, Guid("00020970-0000-0000-C000-000000000046")]
	public interface Application
	{
		/// <summary>
		/// The collection is reached through this getter, with DispId 6, rather than being created
		/// directly.
		/// </summary>
		[DispId(6)]
		Documents Documents
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport, TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046")]
	public interface _Document
	{
		/// <summary>
		/// FileFormat takes a boxed WdSaveFormat value. Every other argument may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(376)]
		void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LockComments, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EmbedTrueTypeFonts, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveNativePictureFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveFormsData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveAsAOCELetter, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object InsertLineBreaks, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AllowSubstitutions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LineEnding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddBiDiMarks);

		/// <summary>
		/// SaveChanges comes first, so a single false argument closes the document without saving
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1105)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
	}

	/// <summary>
	/// This interface shares the Guid of _Document and adds no members. It is the type that Open
	/// returns and callers hold.
	/// </summary>
	[ComImport, TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046")]
	public interface Document : _Document
	{
	}

	public enum WdSaveFormat
	{
		/// <summary>
		/// This value is boxed into the FileFormat VARIANT as the integer 10.
		/// </summary>
		wdFormatFilteredHTML = 10
	}
}

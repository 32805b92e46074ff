/*
 * Drives the protection converter end to end on a freshly written two-page PDF, setting the same
 * static state the shell sets. It reads the result back with iTextSharp to check the passwords,
 * the permissions and the stamp on each page. The last test checks the options dialog's controls,
 * reaching them through reflection on its private fields.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dialogs;
using iTextSharp.text.pdf;
using Modules;
using Xunit;

public class ProtectionTests {
	/// <summary>
	/// Mask of the permission flags the tests compare; reader.Permissions is ANDed with it so other
	/// bits are ignored.
	/// </summary>
	private const int AllPermissions = PdfWriter.AllowPrinting | PdfWriter.AllowScreenReaders | PdfWriter.AllowAssembly | PdfWriter.AllowModifyContents | PdfWriter.AllowModifyAnnotations | PdfWriter.AllowCopy | PdfWriter.AllowFillIn;
	
	/// <summary>
	/// Reads a private instance field by name; a misspelled name makes GetField return null and the
	/// call throw.
	/// </summary>
	private static T Field<T>(ProtectionOptionsForm form, string name) {
		return (T)typeof(ProtectionOptionsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}
	
	private static string TwoPagePdf() {
		var path = Path.GetTempFileName();
		using(var stream = new FileStream(path, FileMode.Create)) {
			var document = new iTextSharp.text.Document();
			PdfWriter.GetInstance(document, stream);
			document.Open();
			document.Add(new iTextSharp.text.Paragraph("one"));
			document.NewPage();
			document.Add(new iTextSharp.text.Paragraph("two"));
			document.Close();
		}
		return path;
	}
	
	/// <summary>
	/// Runs the converter as the shell does after the options dialog closes, with the dialog
	/// filled in as given, or null as after Cancel.
	/// </summary>
	private static string Convert(ProtectionOptionsForm optionsDialog) {
		GalroNix.AppFramework.AppContextCommonGeneric<AppContextOptions>.Default = new AppContextCache();
		Shell.ShellForm.OptionsDialog = optionsDialog;
		// A random name that no file has yet, so the cancel test can check that nothing was
		// created.
		var target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		new ProtectionConverter().Convert(TwoPagePdf(), target);
		return target;
	}
	
	private static ProtectionOptionsForm Options(string userPassword, params string[] checks) {
		var form = new ProtectionOptionsForm();
		Field<TextBox>(form, "ownerPasswordBox").Text = "owner";
		Field<TextBox>(form, "userPasswordBox").Text = userPassword;
		foreach(var check in checks)
			Field<CheckBox>(form, check).Checked = true;
		return form;
	}
	
	[Fact]
	public void ProtectsStampedCopyWithUserPasswordAndCheckedPermissions() {
		var target = Convert(Options("user", "allowPrintingCheck", "allowCopyingCheck"));
		// With a user password set, opening without one must fail.
		Assert.Throws<BadPasswordException>(() => new PdfReader(target));
		using(var reader = new PdfReader(target, "user")) {
			// Only printing and copying were checked, and the printing box maps to degraded
			// printing.
			Assert.Equal(PdfWriter.AllowDegradedPrinting | PdfWriter.AllowCopy, reader.Permissions & AllPermissions);
			for(int page = 1; page <= 2; page++)
				Assert.Contains("(Text56PdfPermissions)", System.Text.Encoding.ASCII.GetString(reader.GetPageContent(page)));
		}
	}
	
	[Fact]
	public void EmptyUserPasswordOpensWithoutPasswordAndAllowsEverything() {
		using(var reader = new PdfReader(Convert(Options(""))))
			Assert.Equal(AllPermissions, reader.Permissions & AllPermissions);
	}
	
	[Fact]
	public void CancelledOptionsLeaveTargetUnwritten() {
		Assert.False(File.Exists(Convert(null)));
	}
	
	[Fact]
	public void PermissionBoxesFollowUserPasswordAndEachShowCheckRevealsItsOwnBox() {
		using(var form = Options("")) {
			var permissionBoxes = typeof(ProtectionOptionsForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(field => field.Name.StartsWith("allow")).Select(field => (CheckBox)field.GetValue(form)).ToList();
			// Shown and pumped so the controls get handles and their event handlers run.
			form.Show();
			Application.DoEvents();
			// One box for each permission argument of ProtectFile.
			Assert.Equal(8, permissionBoxes.Count);
			Assert.All(permissionBoxes, box => Assert.False(box.Enabled));
			Field<TextBox>(form, "userPasswordBox").Text = "user";
			Assert.All(permissionBoxes, box => Assert.True(box.Enabled));
			
			// Only the user box is unmasked; the owner box stays hidden.
			Field<CheckBox>(form, "showUserPasswordCheck").Checked = true;
			Assert.False(Field<TextBox>(form, "userPasswordBox").UseSystemPasswordChar);
			Assert.True(Field<TextBox>(form, "ownerPasswordBox").UseSystemPasswordChar);
		}
	}
}

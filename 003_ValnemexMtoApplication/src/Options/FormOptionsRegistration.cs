/*
 * Lets the user add and remove named option sets in the manager's table, with the list bound to
 * the table's entries. Add trims the typed name and hands it to the manager; a refusal shows a
 * warning, while success clears the box and selects the last list item. Remove passes the selected
 * entry's name. The buttons follow the text and the selection, and a user close only hides the
 * form.
 */
using Valnemex.MtoApplication.MTO.Common;

namespace Valnemex.MtoApplication.Options;

/// <summary>名前を付けた動作設定を登録・削除するフォーム</summary>
public partial class FormOptionsRegistration : Form
{
    private readonly OptionsManager optionsManager;

    /// <summary>Initializes a new instance of the <see cref="FormOptionsRegistration" /> class.</summary>
    public FormOptionsRegistration(OptionsManager optionsManager)
    {
        InitializeComponent();

        // A null manager throws here, before the list is bound to its table.
        this.optionsManager = optionsManager ?? throw new ArgumentNullException(nameof(optionsManager));

        // The list shows the table's entries and follows its additions and removals.
        listOptions.DisplayMember = nameof(OptionsTable.OptionsEntry.OptionsName);
        listOptions.DataSource = optionsManager.OptionsTable.Options;
        updateButtonEnabled();
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
        // Surrounding spaces are dropped, so "  A " is registered as "A".
        var optionsName = textOptionsName.Text.Trim();
        if (!optionsManager.AddOptionsTableEntry(optionsName))
        {
            MtoApplicationUtilities.ShowWarningMessage(this, "Enter a name that is not registered yet.");
            return;
        }

        textOptionsName.Clear();
        listOptions.SelectedIndex = listOptions.Items.Count - 1;
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
        // With nothing selected the click does nothing.
        if (listOptions.SelectedItem is not OptionsTable.OptionsEntry entry)
        {
            return;
        }

        // The table refuses to remove the options in use.
        if (!optionsManager.RemoveOptionsTableEntry(entry.OptionsName))
        {
            MtoApplicationUtilities.ShowWarningMessage(this, "The options in use cannot be removed.");
        }
    }

    private void buttonClose_Click(object sender, EventArgs e) => Close();

    private void textOptionsName_TextChanged(object sender, EventArgs e) => updateButtonEnabled();

    private void listOptions_SelectedIndexChanged(object sender, EventArgs e) => updateButtonEnabled();

    private void FormOptionsRegistration_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The options window reuses this form, so a user close only hides it.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            // Other close reasons are not cancelled, so the form closes normally then.
            e.Cancel = true;
            Hide();
        }
    }

    private void updateButtonEnabled()
    {
        // Whitespace-only text such as "   " keeps Add disabled, so a trimmed name is never empty.
        buttonAdd.Enabled = !string.IsNullOrWhiteSpace(textOptionsName.Text);
        buttonRemove.Enabled = listOptions.SelectedItem != null;
    }
}

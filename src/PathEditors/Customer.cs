/*
 * Customer exposes a DMS path that a property grid edits through a modal folder picker. On each
 * edit, FolderPathEditor reads SharedState.FolderEditorMode. Only when the mode is exactly
 * "DMS_TEST" or "DMS_Repo" does it show a folder browser and return the chosen folder. In any
 * other mode, or when no folder is picked, it falls back to the base editor, which returns the
 * current value unchanged.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using GlobalState;
using PathEditors;

public class Customer
{

    private string _dmsPath;

    /// <summary>
    /// This attribute makes the property grid use FolderPathEditor for this property instead of a
    /// plain text box.
    /// </summary>
    [Editor(typeof(FolderPathEditor), typeof(UITypeEditor))]
    public string DMS_Path
    {
        get
        {
            return this._dmsPath;
        }
        set
        {
            this._dmsPath = value;
        }
    }

    [DebuggerNonUserCode()]
    public Customer()
    {
    }
}


namespace PathEditors
{
    internal class FolderPathEditor : System.Drawing.Design.UITypeEditor
    {
        private OpenFileDialog openFileDialog;

        public FolderPathEditor()
        {
            this.openFileDialog = new OpenFileDialog();
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The Modal style makes the grid show an ellipsis button, and clicking that button
            // calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            string val = SharedState.FolderEditorMode;
            // The mode comparison is case-sensitive, so "dms_test" takes neither branch.
            if (Operators.CompareString(val, "DMS_TEST", false) == 0)
            {

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowDialog();
                // A cancelled dialog leaves SelectedPath empty, so control falls through to the
                // base call and the old path is kept.
                if (Operators.CompareString(folderBrowserDialog.SelectedPath, "", false) != 0)
                {
                    return folderBrowserDialog.SelectedPath;
                }
            }
            else
            {
                if (Operators.CompareString(val, "DMS_Repo", false) == 0)
                {
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.ShowDialog();
                    if (Operators.CompareString(folderBrowserDialog.SelectedPath, "", false) != 0)
                    {
                        return folderBrowserDialog.SelectedPath;
                    }
                }
            }

            // This is reached for unknown modes or an empty selection and returns the original
            // value.
            return base.EditValue(context, provider, value);
        }
    }
}

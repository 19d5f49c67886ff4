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
            return UITypeEditorEditStyle.Modal;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            string val = SharedState.SharedText;
            bool flag;
            flag = Operators.CompareString(val,
                "DMS_TEST",
                false
                                           ) == 0;

            if (flag)
            {

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowDialog();
                flag = (Operators.CompareString(folderBrowserDialog.SelectedPath, "", false) != 0);
                if (flag)
                {
                    return folderBrowserDialog.SelectedPath;
                }
            }
            else
            {
                flag = (Operators.CompareString(val,
                    "DMS_Repo",
                    false) == 0);
                if (flag)
                {
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.ShowDialog();
                    flag = (Operators.CompareString(folderBrowserDialog.SelectedPath, "", false) != 0);
                    if (flag)
                    {
                        return folderBrowserDialog.SelectedPath;
                    }
                }
            }

            return base.EditValue(context, provider, value);
        }
    }
}

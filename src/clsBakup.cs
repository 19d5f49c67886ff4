/*
 * Holds a backup folder path for a property grid, whose Editor attribute makes Backup_Path open a
 * folder picker instead of a text box.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using Infragistics.Win;

public class clsBakup
{
    private string backupFileName;
    private string backupPath;
    [System.ComponentModel.Editor(typeof(PathEditors.FolderPathEditor), typeof(UITypeEditor))]
    public string Backup_Path
    {
        get
        {
            return backupPath;
        }
        set
        {
            backupPath = value;
        }
    }
}

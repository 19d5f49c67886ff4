/*
 * Holds one string setting; the Editor attribute routes its designer editing through
 * FolderPathEditor.
 */
using System.ComponentModel;
using System.Drawing.Design;
using PathEditors;

public class DmsConfig
{
    System.String _DMS_Path;
    [Editor(typeof(FolderPathEditor), typeof(UITypeEditor))]
    public string DMS_Path
    {
        set { _DMS_Path = value; }
        get { return _DMS_Path; }
    }
}

using System.Windows.Forms;
using GlobalState;
using ImageDownloader;

/// <summary>
/// The control panel, an MDI child of the main window: the backup folder (clsBakup) in a property
/// grid, kept as the folder the backup and the restore start from (AppStartup2's machine id).
/// </summary>
public class frmControlPanel : Form
{
    private PropertyGrid pgSettings;
    private clsBakup backup;

    public frmControlPanel()
    {
        backup = new clsBakup();
        backup.Backup_Path = AppStartup2.GetMachineId();
        pgSettings = new PropertyGrid();
        pgSettings.Dock = DockStyle.Fill;
        pgSettings.SelectedObject = backup;
        pgSettings.PropertyValueChanged += (sender, e) => AppStartup2.SetMachineId(backup.Backup_Path);
        Controls.Add(pgSettings);
        Text = "Control Panel";
        FormClosed += (sender, e) => SharedState.CachedControlPanelForm = null;
    }
}

/*
 * Carries three string settings as plain get/set properties with no validation; unset values stay
 * null.
 */
using System.ComponentModel;
using System.Drawing.Design;

public class clsControlBind
{
    string _UserID;
    public string UserID
    {
        set { _UserID = value; }
        get { return _UserID; }
    }

    string _Password;
    /// <summary>
    /// PasswordPropertyText(true) makes a PropertyGrid mask this value on display, and Category
    /// groups it under Security.
    /// </summary>
    [Category("Security"), Description("Demonstrates PasswordPropertyTextAttribute"), PasswordPropertyText(true)]
    public string Password
    {
        set { _Password = value; }
        get { return _Password; }
    }

    string _URL;
    public string URL
    {
        set { _URL = value; }
        get { return _URL; }
    }
}

using System;
using System.ComponentModel;
using WPFWindows;

class Program
{
    static void Main()
    {
        var alert = new NorleLorNotification(notifyTypes.information, "Backup", "Started", "", "42", "http://localhost/backup");
        // What a binding does: re-read the property by the name that was raised.
        alert.PropertyChanged += (sender, e) =>
            Console.WriteLine(e.PropertyName + " = " + TypeDescriptor.GetProperties(sender)[e.PropertyName].GetValue(sender));
        alert.notifyType = notifyTypes.error;
        alert.line2 = "Failed: disk full";
        alert.link = "http://localhost/backup/log";
    }
}

/*
 * Checks that NorleLorNotification's six properties each raise PropertyChanged under their own
 * name, with the new value readable by that name. Watch subscribes a recorder that looks each
 * raised name up through TypeDescriptor. A misspelled name finds no property, so the handler
 * throws. The other tests cover OnPropertyChanged reaching every subscriber, raising on an
 * unchanged value, and having no subscribers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using WPFWindows;
using Xunit;

public class NorleLorNotificationTests
{
    // Reads each change back by its raised name, the way a binding does.
    static List<string> Watch(NorleLorNotification record)
    {
        var seen = new List<string>();
        record.PropertyChanged += (sender, e) =>
        {
            Assert.Same(record, sender);
            // The value is read during the raise, so it is what the property holds after the
            // setter; setting line1 to "d" records "line1=d".
            seen.Add(e.PropertyName + "=" + TypeDescriptor.GetProperties(sender)[e.PropertyName].GetValue(sender));
        };
        return seen;
    }

    [Fact]
    public void EachSetterRaisesItsOwnNameAndTheBoundValue()
    {
        var record = new NorleLorNotification(notifyTypes.warning, "a", "b", "c", "1", "http://x");
        // Pins the constructor's argument order: notifyType, line1, line2, line3, ID, link.
        Assert.Equal(new object[] { notifyTypes.warning, "a", "b", "c", "1", "http://x" },
            new object[] { record.notifyType, record.line1, record.line2, record.line3, record.ID, record.link });
        // Subscribing after construction means only the six setter calls below are recorded.
        var seen = Watch(record);

        record.notifyType = notifyTypes.error;
        record.line1 = "d";
        record.line2 = "e";
        record.line3 = "f";
        record.ID = "2";
        record.link = "http://y";

        Assert.Equal(new[] { "notifyType=error", "line1=d", "line2=e", "line3=f", "ID=2", "link=http://y" }, seen);
    }

    [Fact]
    public void OnPropertyChangedHandsTheArgumentsToEachSubscriber()
    {
        var record = new NorleLorNotification();
        var args = new PropertyChangedEventArgs("line2");
        var got = new List<object>();
        PropertyChangedEventHandler handler = (sender, e) => got.AddRange(new[] { sender, e });
        record.PropertyChanged += handler;
        // Adding the same handler twice gets it invoked twice, so got ends with four entries.
        record.PropertyChanged += handler;

        record.OnPropertyChanged(args);

        Assert.Equal(new object[] { record, args, record, args }, got);
    }

    [Fact]
    public void SameValueStillRaisesAndUnwatchedRecordDoesNotThrow()
    {
        // An unchanged value still raises.
        var record = new NorleLorNotification(notifyTypes.information, "same", null, null, null, null);
        var seen = Watch(record);
        record.line1 = "same";
        Assert.Equal(new[] { "line1=same" }, seen);

        // Nothing subscribed: no throw; the type starts at its default.
        var lonely = new NorleLorNotification();
        lonely.ID = "3";
        // Raising directly with nothing subscribed must not throw either.
        lonely.OnPropertyChanged(new PropertyChangedEventArgs("ID"));
        Assert.Equal(notifyTypes.information, lonely.notifyType);
    }
}

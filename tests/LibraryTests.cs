/*
 * Checks the client library with xUnit facts: ring tone state per Id, avatar round trips through
 * files, the four collections, voicemail state changes, one-time deletion of plugin objects and
 * the exceptions for bad input. xUnit builds a new LibraryTests for every fact, so each one gets
 * fresh settings and voicemail objects from the field initializers. All collection facts run one
 * shared sequence, CheckList, which receives each list's operations as delegates.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using CYVOTRA4COMLib;
using Xunit;

// Runs against the stand-in client in stubs/ (LD_LIBRARY_PATH, see README.md).
public class LibraryTests {

    readonly SettingsClass settings = new SettingsClass();
    readonly Voicemail voicemail = FromClient<Voicemail>();

    /// <summary>
    /// Creates the class registered under the interface's own Guid. Creation succeeds only if that
    /// Guid is registered as a class ID.
    /// </summary>
    static T FromClient<T>() => (T)Activator.CreateInstance(Type.GetTypeFromCLSID(typeof(T).GUID));

    // Adds two items, removes the first (positions count from 1), then all.
    static void CheckList<T>(Action<T> add, Action<int> remove, Action removeAll, Func<IEnumerator> items) where T : class {
        // Two separate objects are needed so that Assert.Same can tell which one survived the
        // removal.
        T first = FromClient<T>(), second = FromClient<T>();
        add(first);
        add(second);
        // Removing position 1 drops first, so exactly one item, second, must remain.
        remove(1);
        var left = items();
        Assert.True(left.MoveNext());
        // Assert.Same compares references, so the collection must return the very object that was
        // added.
        Assert.Same(second, left.Current);
        Assert.False(left.MoveNext());
        removeAll();
        // A new enumerator is taken, since the earlier one has already run past its end.
        Assert.False(items().MoveNext());
    }

    [Fact]
    public void RingToneStatusIsKeptPerId() {
        settings.set_RingToneStatus("2", true);
        Assert.True(settings.get_RingToneStatus("2"));
        // The call without an Id must not report Id "2"'s status, which shows the state is kept
        // per Id.
        Assert.False(settings.get_RingToneStatus());
    }

    [Fact]
    public void RingToneIsSet() => settings.set_RingTone("1", "bells");

    [Fact]
    public void AvatarGoesFromFileToFile() {
        string from = Path.GetTempFileName(), to = Path.GetTempFileName();
        File.WriteAllBytes(from, new byte[] { 137, 80, 78, 71, 0, 255 });
        // Load and save both use Id "2", so the saved file must equal the loaded bytes exactly.
        settings.LoadAvatarFromFile(from, "2");
        settings.SaveAvatarToFile(to, "2");
        Assert.Equal(File.ReadAllBytes(from), File.ReadAllBytes(to));
    }

    [Fact]
    public void IdleTimerIsReset() => settings.ResetIdleTimer();

    [Fact]
    public void ParticipantList() {
        var list = new ParticipantCollectionClass();
        CheckList<Participant>(list.Add, list.Remove, list.RemoveAll, list.GetEnumerator);
    }

    [Fact]
    public void SmsTargetList() {
        var list = FromClient<ISmsTargetCollection>();
        CheckList<SmsTarget>(list.Add, list.Remove, list.RemoveAll, list.GetEnumerator);
    }

    [Fact]
    public void UserList() {
        var list = FromClient<IUserCollection>();
        CheckList<User>(list.Add, list.Remove, list.RemoveAll, list.GetEnumerator);
    }

    [Fact]
    public void VoicemailList() {
        var list = FromClient<IVoicemailCollection>();
        CheckList<Voicemail>(list.Add, list.Remove, list.RemoveAll, list.GetEnumerator);
    }

    [Fact]
    public void VoicemailPlays() {
        voicemail.Open();
        voicemail.StartPlayback();
        voicemail.StopPlayback();
        voicemail.StartPlaybackInCall();
        voicemail.StopPlayback();
        // Both playbacks are already stopped, so one more stop must fail.
        Assert.Throws<COMException>(() => voicemail.StopPlayback());
    }

    [Fact]
    public void VoicemailRecords() {
        // Stopping before any recording has started must fail.
        Assert.Throws<COMException>(() => voicemail.StopRecording());
        voicemail.StartRecording();
        voicemail.StopRecording();
    }

    [Fact]
    public void VoicemailUploadsAndDownloads() {
        voicemail.Upload();
        voicemail.Download();
    }

    [Fact]
    public void VoicemailIsMarkedUnplayedAndDeleted() {
        voicemail.SetUnplayed();
        voicemail.Delete();
        // After Delete, even Open is refused.
        Assert.Throws<COMException>(() => voicemail.Open());
    }

    [Fact]
    public void PluginEventIsDeletedOnce() {
        var item = new PluginEventClass();
        item.Delete();
        // A second Delete on the same object must fail.
        Assert.Throws<COMException>(() => item.Delete());
    }

    [Fact]
    public void PluginMenuItemIsDeletedOnce() {
        var item = new PluginMenuItemClass();
        item.Delete();
        Assert.Throws<COMException>(() => item.Delete());
    }

    [Fact]
    public void RefusesAnIndexOutOfRangeOrAMissingAvatar() {
        var list = FromClient<IUserCollection>();
        list.Add(FromClient<User>());
        // The list holds one item, so 0 falls below the first position and 2 falls past the last.
        Assert.Throws<ArgumentException>(() => list.Remove(0));
        Assert.Throws<ArgumentException>(() => list.Remove(2));
        Assert.Throws<FileNotFoundException>(() => settings.LoadAvatarFromFile("/no/such/file"));
        // No avatar has been loaded for Id "3" on this fresh settings object, so saving it must
        // throw.
        Assert.Throws<ArgumentException>(() => settings.SaveAvatarToFile(Path.GetTempFileName(), "3"));
    }
}

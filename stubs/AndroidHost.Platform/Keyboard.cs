// Stand-in for the phone's on-screen keyboard: `keys TEXT` types each character into the entry that has focus
// (when none has, into the first shown empty entry, as a tap on it would); the app may move focus on between keys.
namespace AndroidHost;

public sealed partial class Phone
{
    public void Keys (string text)
    {
        foreach (var key in text) {
            var entries = Tree (CurrentPage).Where (Shown).OfType<Entry> ().ToList ();
            var entry = entries.LastOrDefault (e => e.IsFocused) ?? entries.FirstOrDefault (e => string.IsNullOrEmpty (e.Text))
                ?? throw new InvalidOperationException ("no entry to type into");
            entry.Focus ();
            entry.Text += key;
            Settle (50, 2000);
            if (entries.Any (e => e != entry && e.IsFocused))
                entry.Unfocus ();
        }
        Settle ();
    }
}

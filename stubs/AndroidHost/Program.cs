// Stand-in for the phone, as a console program. Usage:
//   dotnet run --project stubs/AndroidHost -- [--server URL] [--data DIR] [--set KEY=VALUE]... [--location LAT,LON] [--deny PERMISSION]...
// then type commands (tap NAME, type NAME TEXT, pick NAME ITEM, go ROUTE, back, answer TEXT, keys TEXT, scan BARCODE,
// push TITLE|MESSAGE, message ID|TITLE, notification TITLE, link URI, photo FILE, sleep, resume, wait MS, show, quit).
using AndroidHost;

var options = new PhoneOptions ();
for (int i = 0; i < args.Length; i++) {
    string Next () => i + 1 < args.Length ? args [++i] : throw new ArgumentException ($"{args [i]} needs a value");
    switch (args [i]) {
    case "--server": Servers.PointAt (options, Next ()); break;
    case "--data": options.DataFolder = Next (); break;
    case "--set": { var kv = Next ().Split ('=', 2); options.Settings [kv [0]] = kv.ElementAtOrDefault (1) ?? ""; break; }
    case "--location": { var ll = Next ().Split (','); options.Location = new Location (double.Parse (ll [0]), double.Parse (ll [1])); break; }
    case "--deny": options.DeniedPermissions.Add (Next ()); break;
    default: Console.Error.WriteLine ($"unknown option {args [i]}"); return 2;
    }
}

var phone = Phone.Boot (typeof (MAUIPrototype.MainApplication).Assembly, options);
Devices.Connect (phone);
Console.Write (phone.Show ());
string? line;
while ((line = Console.ReadLine ()) != null) {
    Console.WriteLine ("> " + line);
    if (!phone.Execute (line))
        break;
}
return 0;

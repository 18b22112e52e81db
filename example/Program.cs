// Przyklad programu-hosta: wybiera providera, zaklada/migruje baze i wypisuje liczby
// wierszy kilku slownikow z seeda.
//   dotnet run --project example -- sqlite [katalog]
//   dotnet run --project example -- mysql "<connection string>" mariadb:10.11.6
//   dotnet run --project example -- sqlserver "<connection string>"
//   dotnet run --project example -- kursy 2025 01 02 "kurs średni"   (kursy NBP, bez bazy)
using FakturaData;

if (args.Length > 0 && args[0] == "kursy")
{
    foreach (var kurs in DataItem.GetData(args[1], args[2], args[3], args.Length > 4 ? args[4] : "kurs średni"))
        Console.WriteLine($"{kurs.Waluta,-8} {kurs.NazwaWaluty,-25} {kurs.KursSredni ?? kurs.KursKupna ?? kurs.KursSprzedazy}");
    Console.WriteLine(DataItem.TytulTabeli);
    return;
}

var provider = args.Length > 0 ? args[0].ToLowerInvariant() : "sqlite";
switch (provider)
{
    case "mysql":
        DataSourceConfig.UseRemote(DatabaseProvider.MySql, args[1], args.Length > 2 ? args[2] : null);
        break;
    case "sqlserver":
        DataSourceConfig.UseRemote(DatabaseProvider.SqlServer, args[1]);
        break;
    default:
        var katalog = Path.GetFullPath(args.Length > 1 ? args[1] : "dane");
        Directory.CreateDirectory(katalog);
        AppDomain.CurrentDomain.SetData("DataDirectory", katalog);
        DataSourceConfig.UseLocal();
        Console.WriteLine($"Baza: {ConnectionStringProvider.DbPath}");
        break;
}

using var ctx = new FakturaDBContext();
FakturaDbBootstrap.EnsureDatabase(ctx);

Console.WriteLine($"Typy dokumentow:   {ctx.TypyDokumentow.Count()}");
Console.WriteLine($"Stawki VAT:        {ctx.StawkiVAT.Count()}");
Console.WriteLine($"Urzedy skarbowe:   {ctx.UrzedySkarbowe.Count()}");
Console.WriteLine($"Kody pocztowe:     {ctx.KodyPocztowe.Count()}");
Console.WriteLine($"Kraje:             {ctx.Kraje.Count()}");
Console.WriteLine($"Warunki dostawy:   {ctx.WarunkiDostawy.Count()}");
Console.WriteLine($"Profile uprawnien: {ctx.Profile.Count()}");

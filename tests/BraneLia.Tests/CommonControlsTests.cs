using System.Net;
using System.Net.Sockets;
using System.Text;
using Autodesk.Revit.DB;
using BraneLia.BimCore.Services.ElementProviders;
using BraneLia.CommonControls.HelperClasses;
using BraneLia.CommonControls.UI.ItemsSelection;
using BraneLia.Wpf.Preload;
using Xunit;

namespace BraneLia.Tests;

public class CommonControlsTests
{
    public class Item
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    private static string Serve(string body)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        listener.BeginGetContext(result =>
        {
            var response = listener.EndGetContext(result).Response;
            var bytes = Encoding.UTF8.GetBytes(body);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
            listener.Close();
        }, null);
        return url;
    }

    [Fact]
    public void JsonDeserializer_ReadsUrlsFilesAndText()
    {
        var item = JsonDeserializer<Item>.DeserializeJsonFromUrl(Serve("{\"Name\":\"Stud\",\"Count\":4}"));
        Assert.Equal(("Stud", 4), (item.Name, item.Count));
        Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(Serve("{not json")));

        var path = Path.GetTempFileName();
        File.WriteAllText(path, "{\"Name\":\"Plate\"}");
        Assert.Equal("Plate", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
        File.WriteAllText(path, JsonDeserializer<Item>.Serialize(new[] { new Item { Name = "A", Count = 1 }, new Item { Name = "B" } }));
        Assert.Equal(["A", "B"], JsonDeserializer<Item>.DeserializeJsonFromPathList(path).Select(i => i.Name));
        File.Delete(path);

        Assert.Null(JsonDeserializer<Item>.DeserializeJson("[1,"));
        Assert.Equal(7, JsonDeserializer<Item>.DeserializeJson(JsonDeserializer<Item>.Serialize(new Item { Count = 7 })).Count);
    }

    [Fact]
    public void ComboBoxRevitVM_LoadsTheDocumentsElementsOnce()
    {
        var doc = new Document();
        var instance = new FamilyInstance(doc);
        new FamilySymbol(doc);
        var vm = new ComboBoxRevitVM(doc, new ElementsProviderOfType(typeof(FamilyInstance)));

        Assert.True(vm.ComboBoxLoadedCommand.CanExecute(null));
        vm.ComboRevitElements_Loaded(null);

        Assert.Equal([instance], vm.Elements);
        Assert.False(vm.ComboBoxLoadedCommand.CanExecute(null));
    }

    [Fact]
    public void Preloader_LoadsEachLibrary()
    {
        Preloader.Load();

        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.All(new[] { "BraneLia.Wpf.Extensions", "BraneLia.Wpf.Styles", "BraneLia.Wpf.Controls", "BraneLia.Wpf.Common", "Ac.WpfControls",
            "BraneLia.TreeListViewControl", "BraneLia.HelpWindow", "BraneLia.Microsoft.Xaml.Behaviors" }, name => Assert.Contains(name, loaded));
    }
}

/*
 * Checks helper and model classes one at a time, most without a screen. Covered are the range
 * collection's change events, the view model data store, the alert relay, the synchronous task
 * runner, the bool converter, resource loading, computed model properties and the HTTP client's
 * auth header. The constructor initialises the platform before each test because App and the
 * helpers need Forms. Every test that sets an environment variable clears it again, so later tests
 * see the defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Phone = PhoneHost.Phone;
using SignPad.DataAccess;
using SignPad.Helpers;
using SignPad.Models;
using SignPad.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class HelpersModelTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so this runs before every test in the class.
        /// </summary>
        public HelpersModelTests() => Phone.InitPlatform();

        [Fact]
        public void RangeCollectionRaisesOneEventPerRange()
        {
            var list = new ObservableRangeCollection<int>();
            var events = new List<string>();
            // Each event is logged as action@start index:count of new items; a Reset has index -1
            // and no items, so its count part stays empty.
            list.CollectionChanged += (_, e) => events.Add($"{e.Action}@{e.NewStartingIndex}:{e.NewItems?.Count}");

            list.AddRange(new[] { 1, 2 });
            list.AddRange(new[] { 3 });
            list.AddRange(new int[0]);
            list.RemoveRange(new[] { 1, 3 });
            list.ReplaceRange(new[] { 9, 8 });

            // The two adds give separate Add events starting at 0 and 2. The empty add raises
            // nothing, and RemoveRange and ReplaceRange each raise one Reset instead of per-item
            // events.
            Assert.Equal(new[] { "Add@0:2", "Add@2:1", "Reset@-1:", "Reset@-1:" }, events);
            Assert.Equal(new[] { 9, 8 }, list);
        }

        [Fact]
        public async Task ViewModelsDataStoreKeepsItems()
        {
            // The last assertion asks a second BaseViewModel and still finds the remaining item,
            // so the store is shared across view models. Item 2 was added and deleted, and item 1
            // keeps its updated text.
            var store = new BaseViewModel().DataStore;
            await store.AddItemAsync(new Item { Id = "1", Text = "a" });
            await store.UpdateItemAsync(new Item { Id = "1", Text = "b" });
            await store.AddItemAsync(new Item { Id = "2" });
            await store.DeleteItemAsync(new Item { Id = "2" });

            Assert.Equal("b", (await store.GetItemAsync("1")).Text);
            Assert.Single(await new BaseViewModel().DataStore.GetItemsAsync());
        }

        [Fact]
        public void AlertMessageShowsOneAlertEvenAfterInitAgain()
        {
            var phone = AppHost.Start();
            int completed = 0;
            Phone.Loop.Run(() =>
            {
                // Init is called twice before one Send. A single alert and a single completion
                // show that repeated Init doesn't register a second handler.
                MessagingCenterAlert.Init();
                MessagingCenterAlert.Init();
                MessagingCenter.Send(new MessagingCenterAlert { Title = "Note", Message = "Saved", Cancel = "OK", OnCompleted = () => completed++ }, Utility.ConstantsUtility.AlertMessage);
            }, TimeSpan.FromSeconds(5));

            Assert.Equal("alert: Note | Saved | OK", Assert.Single(phone.Alerts));
            Assert.Equal(1, completed);
        }

        [Fact]
        public void RunSyncWaitsAndRethrowsUnwrapped()
        {
            int done = 0;
            // RunSync must block until the delay ends, so done is already 1. The throwing lambda
            // must surface InvalidOperationException itself, not wrapped in an AggregateException.
            AsyncHelper.RunSync(async () => { await Task.Delay(10); done++; });
            Assert.Equal(1, done);
            Assert.Throws<InvalidOperationException>(() => AsyncHelper.RunSync(async () => { await Task.Yield(); throw new InvalidOperationException(); }));
        }

        [Theory]
        [InlineData(true, "yes")]
        [InlineData(false, "no")]
        public void BoolConverterWorksBothWays(bool flag, string text)
        {
            var converter = new BoolToStringConverter { TrueValue = "yes", FalseValue = "no" };
            // One converter works both ways: true gives TrueValue, and TrueValue's text converts
            // back to true; false and FalseValue likewise.
            Assert.Equal(text, converter.Convert(flag, typeof(string), null, null));
            Assert.Equal(flag, converter.ConvertBack(text, typeof(bool), null, null));
        }

        [Fact]
        public void ResourceLoaderReadsThePlatformsSapIdAndEmbeddedTexts()
        {
            Environment.SetEnvironmentVariable("SIGNPAD_SAPID_ANDROID", "sap-android");
            // The SAP id is read from SIGNPAD_SAPID_ANDROID, which is cleared right after so other
            // tests don't see it.
            Assert.Equal("sap-android", ResourceLoader.GetSapCorpPair());
            Environment.SetEnvironmentVariable("SIGNPAD_SAPID_ANDROID", null);
            var assembly = typeof(App).Assembly;
            // The single resource whose name ends in Strings.json must read as text that starts
            // with a brace once leading whitespace is trimmed.
            Assert.StartsWith("{", ResourceLoader.LoadEmbeddedResourceString(assembly, assembly.GetManifestResourceNames().Single(n => n.EndsWith("Strings.json"))).TrimStart());
        }

        [Theory]
        [InlineData(null, false, "")]
        [InlineData("10,2,1", true, "1 2 10")]
        public void BookmarksAreListedInPageOrder(string bookmarks, bool has, string list)
        {
            // Bookmarks are a comma-separated string listed in numeric order: 10,2,1 gives 1 2 10,
            // not the string order 1 10 2. Null gives no bookmarks and an empty list, and a null
            // CreateDate gives a null CreateDateTxt.
            var document = new DocumentInfoRest { Bookmarks = bookmarks, CreateDate = has ? new DateTime(2024, 5, 6) : null };
            Assert.Equal((has, list), (document.HasBookmarks, string.Join(" ", document.BookmarkList)));
            Assert.Equal(has ? new DateTime(2024, 5, 6).ToShortDateString() : null, document.CreateDateTxt);
        }

        [Theory]
        [InlineData("S", "S")]
        [InlineData("R", "R")]
        [InlineData("U", "U")]
        [InlineData("D", "D")]
        [InlineData("s", "")]
        [InlineData("SR", "")]
        [InlineData(null, "")]
        public void SrudCodeGrantsOneRight(string srud, string granted)
        {
            // Only one upper-case letter grants a right: S sign, R retrieve, U update, D delete.
            // Lower case, two letters or null grant none. The concatenation lists the granted
            // letters, so each row checks all four flags at once.
            var process = new SignProcessDTO { SRUD = srud, DeadLine = new DateTime(2024, 2, 3) };
            Assert.Equal(granted, string.Concat(new[] { ("S", process.CanSign), ("R", process.CanRetrieve), ("U", process.CanUpdate), ("D", process.CanDelete) }.Where(f => f.Item2).Select(f => f.Item1)));
            // DeadLineTxt uses the short date format, while SignDateTxt is null because no sign
            // date is set.
            Assert.Equal((new DateTime(2024, 2, 3).ToShortDateString(), null), (process.DeadLineTxt, process.SignDateTxt));
        }

        [Fact]
        public void HostNamesItsApiAndTimestampCertificates()
        {
            // Names are found by certificate type id, not by list position: the timestamp
            // certificate comes first and is still matched correctly. A Host without a list gives
            // null.
            var host = new Host { CertificateList = new List<Certificate> { new Certificate { CertificateTypeID = LoginRepository.TimestampClientCertificateType, Name = "ts" }, new Certificate { CertificateTypeID = LoginRepository.SignClientCertificateType, Name = "api" } } };
            Assert.Equal(("api", "ts"), (host.APICertificateName, host.TimeStampCertificateName));
            Assert.Null(new Host().APICertificateName);
        }

        [Fact]
        public void SiteFactoryClientSendsTheHashedApiKey()
        {
            Environment.SetEnvironmentVariable("SIGNPAD_API_KEY", "key-1");
            var site = new SiteFactory { CollectSignServiceUrl = "http://127.0.0.1:9/api/" };
            // CreateClient is private and must run while SIGNPAD_API_KEY is set, so it is invoked
            // by reflection between setting and clearing the variable.
            typeof(SiteFactory).GetMethod("CreateClient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(site, null);
            Environment.SetEnvironmentVariable("SIGNPAD_API_KEY", null);

            var client = (HttpClient)typeof(SiteFactory).GetField("client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(site);
            // The header holds the upper-case hex SHA-256 of the key's UTF-8 bytes, not the key
            // itself.
            Assert.Equal(Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("key-1"))), client.DefaultRequestHeaders.GetValues("Authorization").Single());
            Assert.Equal("http://127.0.0.1:9/api/", client.BaseAddress.ToString());
        }
    }
}

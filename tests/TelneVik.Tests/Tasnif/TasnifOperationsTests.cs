/*
 * Sends each classifier operation to the services fixture's tasnif endpoint and checks what comes
 * back. Every test builds its operation from the shared Settings, sends a request and asserts on
 * the response's Data.
 */
using System.Linq;
using TelneVik.Tasnif;
using TelneVik.Tasnif.Operations;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Tasnif
{
    // Each classifier operation of 002 against the classifier stand-in (stubs/services, data/tasnif.json).
    [Collection("Services")]
    public class TasnifOperationsTests
    {
        private const string Milk = "02201001001001001";
        private readonly Settings _settings;

        public TasnifOperationsTests(ServicesFixture services)
        {
            // The language given here is the one GetName uses later to pick the package's display
            // name.
            _settings = new Settings(services.Url + "tasnif", "uz_cyrl");
        }

        [Fact]
        public void CheckMXIK_KnownCodeHasInfo_UnknownHasNone()
        {
            // The response's Data follows the order of this list: index 0 is Milk and index 1 is
            // the unknown code, which gets null Info rather than making the call fail.
            var request = new CheckMXIK.Request { Milk, "99999999999999999" };

            var response = new CheckMXIK(_settings).Send(request);

            Assert.True(response.Success);
            Assert.Equal("литр", response.Data[0].Info.UnitName);
            Assert.Null(response.Data[1].Info);
        }

        [Fact]
        public void GetMXIK_FindsCodeByBarcode()
        {
            // The all-zero barcode has no match, so only one item comes back.
            var response = new GetMXIK(_settings).Send(new GetMXIK.Request { "4780003000134", "0000000000000" });

            var item = Assert.Single(response.Data);
            Assert.Equal("01512001001001001", item.MxikCode);
            Assert.Equal("4780003000134", item.Barcode);
        }

        [Fact]
        public void GetPackagesByMXIKList_GivesPackagesOfEveryCode()
        {
            var response = new GetPackagesByMXIKList(_settings).Send(new GetPackagesByMXIKList.Request { Milk, "01701001001001001" });

            // Four packages across two codes; Milk has two of them (see the paging and info
            // tests), so the other code has two as well.
            Assert.Equal(4, response.Data.Count);
            Assert.Equal("шиша (1 л)", response.Data.First(p => p.Code == 1501101).GetName(_settings.Lang));
        }

        [Fact]
        public void GetPackagesByMXIK_PagesThePackages()
        {
            var response = new GetPackagesByMXIK(_settings).Send(new GetPackagesByMXIK.Request { Mxik = Milk, Page = 1, Size = 1 });

            // RecordTotal counts all of the code's packages, even though the page holds only one.
            Assert.Equal(2, response.RecordTotal);
            Assert.Equal(1501102, Assert.Single(response.Data).Code);
        }

        [Fact]
        public void GetMXIKInfo_GivesItemWithPackages()
        {
            var response = new GetMXIKInfo(_settings).Send(new GetMXIKInfo.Request { Mxik = Milk });

            var item = Assert.Single(response.Data);
            Assert.Equal("4780001000013", item.InternalCode);
            Assert.Equal(2, item.Packages.Count);
        }

        [Fact]
        public void Search_FindsItemsByEveryWord()
        {
            // The comma stays inside "3,2", so the search has two words, and only one item matches
            // both.
            var response = new Search(_settings).Send(new Search.Request { SearchText = "молоко 3,2" });

            Assert.True(response.Success);
            Assert.Equal(Milk, Assert.Single(response.Data).MxikCode);
        }
    }
}

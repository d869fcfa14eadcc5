/*
 * Exercises the shared library on its own, with no app host or server: JWT tokens, the wire
 * serializer, the three- and two-frame message layout, the last-value cache, the comparer and key
 * extractor, price and VAT arithmetic, and enum-to-text conversion. Parallel test runs are
 * switched off for the whole assembly because the other test classes bind fixed ports 5264 and
 * 5263, redirect Console.Out, and clear a static map on HomeViewModel, so two tests running at
 * once would collide.
 */
using System.ComponentModel;
using Common;
using Common.Auth;
using Common.Product;
using NetMQ;
using JWT.Exceptions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DyspozytorNadwodni.Tests;

public class CommonTests
{
    [Fact]
    public void TokenVerifiesBackToItsUserAndIsRefusedWithAnotherSecretOrWhenExpired()
    {
        // Only the secret matters for checking a signature, so a manager built with another secret
        // must reject the same token.
        var manager = new TokenManager("secret-one", 60);
        var token = manager.GenerateToken(new User { Username = "jan", PersonId = 11, PersonType = PersonType.DYSPOZYTORW });

        var user = manager.VerifyToken(token);
        Assert.Equal("jan", user.Username);
        Assert.Equal(11, user.PersonId);
        Assert.Equal(PersonType.DYSPOZYTORW, user.PersonType);

        Assert.Throws<SignatureVerificationException>(() => new TokenManager("secret-two", 60).VerifyToken(token));
        // Passing a lifetime of -1 gives a token that has already expired, so verification throws
        // even though the secret matches.
        Assert.Throws<TokenExpiredException>(() => manager.VerifyToken(manager.GenerateToken(user, -1)));
    }

    [Fact]
    public void WireSerializerRoundTripsARaftAndAStatus()
    {
        var serializer = new WireSerializer();
        var raft = new RaftToSail { Id = 5, Key = "5", RaftNumber = 14, Count = 10, UpdateStatus = RaftUpdateStatus.Remove };

        // Serialize takes any object and Deserialize returns object, so the test has to check the
        // runtime type before it compares fields.
        var back = Assert.IsType<RaftToSail>(serializer.Deserialize(serializer.Serialize(raft)));
        Assert.Equal(0, raft.CompareTo(back));
        Assert.Equal(10, back.Count);
        Assert.Equal(RaftUpdateStatus.Remove, back.UpdateStatus);
        // A boxed int goes through the same path, and the `as int?` cast is null when the type
        // that comes back is not int.
        Assert.Equal(403, serializer.Deserialize(serializer.Serialize(403)) as int?);
    }

    [Fact]
    public void FramesAreReadAsAddressTopicAndBodyByTheirCount()
    {
        var published = NetMqMessageExtensions.CreateMessage("RaftsToSail", new byte[] { 1, 2 });
        // Push puts the address frame in front of topic and body, which gives three frames in all.
        published.Push("RaftsToSail|token");
        // With three frames, Parse reads them in the order address, topic, body.
        published.Parse(out var body, out var topic, out var address);
        Assert.Equal("RaftsToSail|token", address);
        Assert.Equal("RaftsToSail", topic);
        Assert.Equal(new byte[] { 1, 2 }, body);

        // With two frames there is no address, and an empty topic is kept as an empty string.
        NetMqMessageExtensions.CreateMessage("", new byte[] { 3 }).Parse(out body, out topic);
        Assert.Equal("", topic);
        Assert.Equal(new byte[] { 3 }, body);
    }

    [Fact]
    public void LastValueCacheAddsReplacesRemovesAndListsKeysOfATopic()
    {
        var updates = new List<string>();
        // The callback is collected so the test can check which changes fired it, and in what
        // order.
        var cache = new DefaultLastValueCache<string>(new[] { "a", "b" }, (topic, key, value) => updates.Add($"{topic}/{key}={value}"));

        cache.AddOrUpdateOrRemove("a", "1", "one");
        cache.AddOrUpdateOrRemove("a", "2", "two");
        cache.AddOrUpdateOrRemove("a", "1", "uno");
        cache.AddOrUpdateOrRemove("b", "3", "three");
        // "unknown" is not one of the cache's topics, so nothing is stored and the callback does
        // not fire.
        cache.AddOrUpdateOrRemove("unknown", "4", "four");
        // Removing a key fires the callback with the value that was removed, which is why
        // "a/2=two" shows up a second time.
        cache.Remove("a", "2");
        // A null value counts as a removal, so "b/3=three" fires again and topic b ends up empty.
        cache.AddOrUpdateOrRemove("b", "3", null);

        Assert.True(cache.TryGet("a", "1", out var value));
        Assert.Equal("uno", value);
        Assert.False(cache.TryGet("a", "2", out _));
        Assert.Equal(new[] { "1" }, cache.AllKeys("a"));
        Assert.Empty(cache.AllKeys("b"));
        Assert.Equal(new[] { "a/1=one", "a/2=two", "a/1=uno", "b/3=three", "a/2=two", "b/3=three" }, updates);
    }

    [Fact]
    public void DefaultComparerAndKeyExtractorFollowTheRaft()
    {
        var comparer = new DefaultComparer<RaftToSail>();
        var extractor = new DefaultKeyExtractor<RaftToSail>(x => x.Key);

        // The object-typed overloads are cast on purpose; the keys "1" and "2" order by Key.
        Assert.True(comparer.Compare((object)new RaftToSail { Key = "1" }, new RaftToSail { Key = "2" }) < 0);
        Assert.Equal("7", extractor.Extract((object)new RaftToSail { Key = "7" }));
    }

    [Fact]
    public void PricesAndVat()
    {
        var vat = new Vat { Value = 23, VatCode = "A" };
        // Worked example: 100 net at 23% is 123 gross, and 123 gross at 23% is 100 net; with no
        // rate given the VAT is 0.
        Assert.Equal(123.00m, CommonModels.PriceUtil.NettoToBrutto(100, 23));
        Assert.Equal(100.00m, CommonModels.PriceUtil.BruttoToNetto(123, 23));
        Assert.Equal(0m, CommonModels.PriceUtil.VatValue(100, null));

        var flat = new Product { PriceNetto = 100, Vat = vat };
        Assert.Equal(123m, flat.CurrentPriceBrutto);
        Assert.Equal(23m, flat.CurrentVatValue);
        // A rate marked Free adds no VAT, so the gross price stays at 100 even though the rate is
        // 23.
        Assert.Equal(100m, new Product { PriceNetto = 100, Vat = new Vat { Value = 23, Free = true } }.CurrentPriceBrutto);

        var today = DateTime.Now.Date;
        SeasonPriceList Season(int from, int to, decimal price) =>
            new() { From = today.AddDays(from), To = today.AddDays(to), PriceNetto = price, Vat = new Vat { Value = 8, VatCode = "B" } };

        // The first season ended yesterday and the second covers only today, so today's price is
        // 200 × 1.08 = 216, with 16 of VAT and code "B".
        var oneSeason = new Product { SeasonPricelist = true, SeasonPriceLists = new() { Season(-10, -1, 50), Season(0, 0, 200) } };
        Assert.Equal(216m, oneSeason.CurrentPriceBrutto);
        Assert.Equal(16m, oneSeason.CurrentVatValue);
        Assert.Equal("B", oneSeason.CurrentVatCode);

        var noSeason = new Product { SeasonPricelist = true, PriceNetto = 100, SeasonPriceLists = new() { Season(1, 5, 50) } };
        var twoSeasons = new Product { SeasonPricelist = true, SeasonPriceLists = new() { Season(-1, 1, 50), Season(0, 3, 60) } };
        // When no season covers today, the gross price is 0 even though PriceNetto is 100, so the
        // flat price is not used as a fallback.
        Assert.Equal(0m, noSeason.CurrentPriceBrutto);
        // Two seasons that both cover today count as no price at all: 0 gross and a null VAT code.
        Assert.Equal(0m, twoSeasons.CurrentPriceBrutto);
        Assert.Null(twoSeasons.CurrentVatCode);
    }

    [Fact]
    public void EnumConvertsToItsDescriptionOrItsName()
    {
        var converter = TypeDescriptor.GetConverter(typeof(PaymentMethods));

        // The expected strings are the enum values' description texts;
        // InvoiceCorrectionType.Header falls back to its name, and ConvertFromString takes the
        // name.
        Assert.Equal("Przelew", converter.ConvertToString(PaymentMethods.BankTransfer));
        Assert.Equal("Gotówka", converter.ConvertTo(PaymentMethods.Cash, typeof(string)));
        Assert.Equal("Header", TypeDescriptor.GetConverter(typeof(InvoiceCorrectionType)).ConvertToString(InvoiceCorrectionType.Header));
        Assert.Equal(PaymentMethods.Card, converter.ConvertFromString("Card"));
    }
}

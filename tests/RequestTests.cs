/*
 * For each request area, builds requests from the shared Id and Now and sends them through
 * Mediator to a handler that answers from the request's own values. Each assertion then shows that
 * those values reached the handler unchanged. Requests with no response are only checked for
 * delivery of the same instance.
 */
using Core.Contracts;
using Newtonsoft.Json.Linq;
using Platform.DocumentImages.Contracts.DocumentUpsert;
using Platform.DocumentImages.Contracts.ImageRequests.GetPage;
using Platform.DocumentImages.Contracts.Images;
using Platform.DocumentImages.Contracts.OcrProviderConfigurations;
using Platform.DocumentImages.Contracts.PublisherOcrProviders;
using Platform.Receipts.Primitives.Localizations;

namespace Platform.DocumentImages.Contracts.Tests;

/// <summary>
/// Each area's requests, sent through MediatR to a handler that answers from the request's values.
/// </summary>
public class RequestTests
{
    /// <summary>
    /// Static, so every test in a run shares one random Id and one timestamp; records built from
    /// them separately stay equal.
    /// </summary>
    private static readonly Guid Id = Guid.NewGuid();
    private static readonly DateTimeOffset Now = DateTimeOffset.UtcNow;

    [Fact]
    public async Task ImageRequests_ReachTheirHandlers()
    {
        var create = new ImageRequests.Create.Command(
            Id, "customer", ["locator"], "scan", Now, new SoftLocalization("ru-MOW", "ru"), ScanFraudLevels.Green);
        // The answer is Id only when PublisherId equals Id and Metadata is null, so one assertion
        // checks both values.
        Assert.Equal(Id, (await Mediator.Send(create, command => new IdDto(command.Metadata is null ? command.PublisherId : Guid.Empty))).Id);

        var element = new ResultElement(
            Id, Now, Now, ImageStatus.SentToProcessing, Id, "customer", "ru-MOW", "ru", "old", "locator", Id, "scan", Now, null,
            new IdName(Id, "Veryfi"), [new(Id, "old", "locator")], [ImageIssueType.None], ["Green"]);
        // The answer holds the element only if Status arrived unchanged, and TotalCount echoes
        // Page: Page = 2 gives TotalCount 2.
        var page = await Mediator.Send(
            new ImageRequests.GetPage.Query { Status = ImageStatus.SentToProcessing, Page = 2, PageCount = 10 },
            query => new PageableReadOnlyCollection<ResultElement>(query.Status == element.Status ? [element] : [], (int)query.Page));
        Assert.Equal([element], page.Items);
        Assert.Equal(2, page.TotalCount);

        var fraudLevels = new ImageRequests.UpdateFraudLevels.Command(Id, "scan", ScanFraudLevels.Yellow | ScanFraudLevels.Red);
        // The answer casts the combined flags to int, so the assertion holds only while Yellow |
        // Red equals 10 and both flags arrive.
        Assert.Equal(10, (await Mediator.Send(fraudLevels, command => new ImageRequests.UpdateFraudLevels.Response((int)command.FraudLevels!))).ImageRequestsFound);
    }

    [Fact]
    public async Task ImageIssues_ReachTheirHandlers()
    {
        var issue = new ImageIssues.GetListForImageRequest.ImageIssue(Guid.NewGuid(), Now, Id, "ocr", "error", "E1", "Title", "Description", null);
        var response = await Mediator.Send(
            new ImageIssues.GetListForImageRequest.Query(Id),
            query => new ImageIssues.GetListForImageRequest.Response(query.ImageRequestId == Id ? [issue] : []));
        Assert.Equal([issue], response.Issues);
    }

    [Fact]
    public async Task DocumentUpsert_ReachTheirHandlers()
    {
        // A minimal document with no items, no total modifier and no properties, shared by Create
        // and Update.
        var document = new DocumentUpdate(new Localization("ru-MOW", "ru"), new DateTime(2026, 12, 1), "RUB", null, 100, [], null);
        var created = await Mediator.Send(
            new DocumentUpsert.Create.Command(Id, document),
            command => new DocumentUpsert.Create.Response(command.ImageRequestId, Guid.NewGuid()));
        Assert.Equal(Id, created.CreatedReceiptRequestId);

        var updated = await Mediator.Send(
            new DocumentUpsert.Update.Command(Id, document),
            command => new DocumentUpsert.Update.Response([command.DocumentId]));
        Assert.Equal([Id], updated.CreatedReceiptRequestsIds);

        // No response; only delivery of the same instance is checked.
        await Mediator.Send(new DocumentUpsert.SetInvalidStatus.Command(Id));
    }

    [Fact]
    public async Task Images_ReachTheirHandlers() =>
        await Mediator.Send(new Images.SaveOcrImage.Command(
            new Image(Id, new IdDto(Id), new IdDto(Id), ["label"], "locator", 0.5, [new(Id, "locator", Now, Now)], null, Now, Now)));

    [Fact]
    public async Task OcrProviderConfigurations_ReachTheirHandlers()
    {
        // The settings are arbitrary JSON held as a JToken, and the page returns this same
        // instance.
        var configuration = new ProviderConfiguration(Id, ConfigurationType.Veryfi, JToken.Parse("{\"key\":\"value\"}"), Now, Now);
        var page = await Mediator.Send(
            new OcrProviderConfigurations.GetPage.Query { Type = ConfigurationType.Veryfi, Page = 1 },
            query => new PageableReadOnlyCollection<ProviderConfiguration>(query.Type == configuration.Type ? [configuration] : [], 1));
        Assert.Equal([configuration], page.Items);

        await Mediator.Send(new OcrProviderConfigurations.Update.Command(
            Id, new OcrProviderConfigurations.Update.Changeset(ConfigurationType.Veryfi, JToken.Parse("{\"nested\":{\"list\":[1,2]}}"))));
    }

    [Fact]
    public async Task PreliminaryRecognition_ReachTheirHandlers()
    {
        var response = await Mediator.Send(
            new PreliminaryRecognition.GetPublishers.Query(), _ => new PreliminaryRecognition.GetPublishers.Response([Id]));
        Assert.Equal([Id], response.PublisherIds);
    }

    [Fact]
    public async Task PublisherOcrProviders_ReachTheirHandlers()
    {
        // Fixes Id and Now, so two providers made with the same publisher and type are equal
        // records.
        OcrProvider Provider(Guid publisherId, OcrProviderType type) => new(Id, publisherId, type, Now, Now);

        var created = await Mediator.Send(
            new PublisherOcrProviders.Create.Command(Id, OcrProviderType.VertexAi),
            command => Provider(command.PublisherId, command.OcrProviderType));
        Assert.Equal(Provider(Id, OcrProviderType.VertexAi), created);

        var found = await Mediator.Send(
            new PublisherOcrProviders.GetByPublisherId.Query(Id), query => Provider(query.PublisherId, OcrProviderType.Veryfi));
        Assert.Equal(Id, found.PublisherId);

        var page = await Mediator.Send(
            new PublisherOcrProviders.GetPage.Query { PublisherId = Id, OcrProviderType = OcrProviderType.GalnotoOcr },
            query => new PageableReadOnlyCollection<OcrProvider>([Provider(query.PublisherId!.Value, query.OcrProviderType!.Value)], 1));
        Assert.Equal([Provider(Id, OcrProviderType.GalnotoOcr)], page.Items);

        await Mediator.Send(new PublisherOcrProviders.Update.Command(
            Id, new PublisherOcrProviders.Update.Changeset(Id, OcrProviderType.Veryfi)));
        await Mediator.Send(new PublisherOcrProviders.DeleteById.Command(Id));
    }
}

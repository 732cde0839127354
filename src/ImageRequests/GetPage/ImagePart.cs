/*
 * Identifies one image part by id, with its old and current locators.
 */
namespace Platform.DocumentImages.Contracts.ImageRequests.GetPage;

public record ImagePart(
    Guid Id,
    string OldLocator,
    string Locator
);

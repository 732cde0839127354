/*
 * Reads a Command from the JSON file named by the first argument and sends it through MediatR,
 * whose handlers come from scanning this assembly. It then prints the response as indented JSON.
 * CreateHandler prints the request's document as an inline receipt and answers two new ids.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Platform.DocumentImages.Contracts.DocumentUpsert.Create;

var command = JsonConvert.DeserializeObject<Command>(File.ReadAllText(args[0]))!;
var mediator = new ServiceCollection()
    .AddMediatR(configuration => configuration.RegisterServicesFromAssemblyContaining<CreateHandler>())
    .BuildServiceProvider()
    .GetRequiredService<IMediator>();
var response = await mediator.Send(command);
Console.WriteLine(JsonConvert.SerializeObject(response, Formatting.Indented));

/// <summary>
/// The caller's own handler: prints the command's document as an inline receipt and answers new ids.
/// </summary>
public class CreateHandler : IRequestHandler<Command, Response>
{
    public Task<Response> Handle(Command request, CancellationToken cancellationToken)
    {
        // StringEnumConverter writes enum values, such as the document type, by name rather than
        // by number.
        Console.WriteLine(JsonConvert.SerializeObject(request.Document.ToInlineDocument(), Formatting.Indented, new StringEnumConverter()));
        return Task.FromResult(new Response(Guid.NewGuid(), Guid.NewGuid()));
    }
}

namespace Zalvivan.V1;

using System.CodeDom.Compiler;
using Simple.OData.Client;
using Zalvivan.Net;

[GeneratedCode("codegen.py", null)]
public static class BookmarkPatchExtensions
{
    public static Task<Bookmark> PatchAsync(
        this IBoundClient<Bookmark> client,
        string id,
        Bookmark.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);

        return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
    }

    public static async Task<IClientWithResponse<Bookmark>> PatchRequestAsync(
        this IBoundClient<Bookmark> client,
        string id,
        Bookmark.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);

        return await (await client.Set(patch.PatchData).BuildRequestFor()
                        .UpdateEntryAsync(cancellationToken).ConfigureAwait(false)
                    ).RunAsync(cancellationToken).ConfigureAwait(false);
    }
}

[GeneratedCode("codegen.py", null)]
public static class BookmarkActionExtensions
{
    public static Task<Bookmark> AddAsync(
        this IBoundClient<Bookmark> client,
        NewBookmark Input,
        CancellationToken cancellationToken = default)
    {
        client.Action(Bookmark.ActionNames.Add);

        ActionParameterClass<NewBookmark> wrapper = new(Input);

        client.Set(wrapper);

        return client.ExecuteAsSingleAsync<Bookmark>(cancellationToken);
    }
}

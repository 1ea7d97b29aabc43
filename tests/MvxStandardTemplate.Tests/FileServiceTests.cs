/*
 * Calls IFileService's document methods as the document screens do, signed in as a seeded user.
 * The test reads the tags, the documents of tag 1, the featured documents and two single
 * documents. The server refuses the second document as members-only.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services.File;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>FileService's jobs, called as DocCenter, TagFileList, MainList and WebContent view models call them.</summary>
    [Collection(ServerApp.Session)]
    public class FileServiceTests
    {
        [Fact]
        public async Task DocumentsByTagFeaturedAndOpenedWithMembersOnlyRefused()
        {
            await ServerApp.SignInAsync("zhangsan", "Passw0rd!");
            var files = ServerApp.Resolve<IFileService>();

            var tags = await files.GetTagsForDoucments();
            var tagged = await files.GetDoucmentsForTag(1, 0);
            var featured = await files.GetFavoriteDocuments();
            var opened = await files.GetDoucment(1);
            var membersOnly = await files.GetDoucment(2);

            Assert.Equal("产品手册", Assert.Single(tags.Result).Content);
            // Tag 1 lists both the freely opened document and the members-only one.
            Assert.Equal(new[] { "云服务白皮书.pdf", "会员手册.pdf" }, tagged.Result.Select(d => d.Name));
            Assert.Equal(1, Assert.Single(featured.Result).Id);
            Assert.Equal("https://api.bopodastaging.example/static/whitepaper.pdf", opened.Result.BlobURL);
            // A refusal comes back as a result with ErrorDto.Forbidden set, not as an exception.
            Assert.True(membersOnly.ErrorDto.Forbidden);
        }
    }
}

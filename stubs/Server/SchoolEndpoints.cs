// Stands in for the school site (www.school.example) that ActivityService reads: its course list, from the store,
// in the shape AzureSchoolListDto reads ({"errCode":"0","msg":..,"data":[course, each with its videos in vlist]}),
// and one video of those courses by its number, in the shape AzureSchoolDto reads ({"errCode":..,"msg":..,"data":video}).
namespace Server;

public static class SchoolEndpoints
{
    public static void Map(WebApplication app)
    {
        app.MapGet("api/index/courselist", () => Results.Json(new { errCode = "0", msg = "", data = S.Db.SchoolCourses })).RequireHost("www.school.example");
        app.MapGet("api/index/courseinfo", (string azureSchoolnumber) =>
        {
            var video = S.Db.SchoolCourses.SelectMany(c => c.Vlist).FirstOrDefault(v => v.Number == azureSchoolnumber);
            return Results.Json(video == null ? new { errCode = "404", msg = "课程不存在", data = (SchoolVideo)null } : new { errCode = "0", msg = "", data = video });
        }).RequireHost("www.school.example");
    }
}

// Stands in for the school site (www.school.example) that ActivityService reads: its course list, from the store,
// in the shape AzureSchoolListDto reads ({"errCode":"0","msg":..,"data":[course, each with its videos in vlist]}).
namespace Server;

public static class SchoolEndpoints
{
    public static void Map(WebApplication app) =>
        app.MapGet("api/index/courselist", () => Results.Json(new { errCode = "0", msg = "", data = S.Db.SchoolCourses })).RequireHost("www.school.example");
}

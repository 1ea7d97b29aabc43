/*
 * Pairs a category's name, icon and id with the Unit array listed under it in CategoryUnitsDto.
 */
namespace MvxStandardTemplate.Services
{
    public class Category
    {
        public string Name { get; set; }
        public string IconURL { get; set; }
        public int Id { get; set; }
    }

    public class CategoryUnitsDto
    {
        public Category Category { get; set; }
        public Unit[] Units { get; set; }
    }

}

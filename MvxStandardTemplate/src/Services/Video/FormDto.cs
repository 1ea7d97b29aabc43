/*
 * Describes a form as a table name plus a list of properties, each with a name, an integer type
 * code, a sort index and an id.
 */
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Services.Video
{
    public class FormDto
    {
        public string TableName { get; set; }
        public List<Property> Properties { get; set; }
    }

    public class Property
    {
        public string PropertyName { get; set; }
        public int Type { get; set; }
        public int SortIndex { get; set; }
        public int Id { get; set; }
    }
}

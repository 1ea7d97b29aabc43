/*
 * Plain record of one personal message: id, title, content and creation time.
 */
using System;

namespace MvxStandardTemplate.Model
{
    public class MineMessageModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime CreationTime { get; set; }
    }
}

/*
 * Holds one app session's identifier and the time it was created.
 */
using System;
namespace MvxStandardTemplate
{
    public class SessionModel
    { 
        public string Id { get; set; }
        public DateTime CreationTime { get; set; }
    }
}

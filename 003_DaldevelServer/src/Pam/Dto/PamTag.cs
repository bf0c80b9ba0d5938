/*
 * Holds a tag's ID and name. Clone makes an independent copy through the copy constructor, since
 * both fields are value types or immutable strings.
 */
using Daldevel.Server.Managers.Pam;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamTag
    {
        public PamTag() { }
        public PamTag(PamTag tag)
        {
            ID = tag.ID;
            Name = tag.Name;
        }
        public Guid? ID { get; set; }
        public string Name { get; set; }

        public PamTag Clone() => new PamTag(this);
    }
}

/*
 * Abstract annotation placed on a page. It has an auto-incremented stored Id, float width, height
 * and X, Y position, and a page number. LinkAnnotation and VideoAnnotation derive from it.
 */
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain.Annotations
{
    public abstract class ScreenComponent : Annotation
    {
        protected ScreenComponent()
        {
        }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public virtual float X { get; set; }
        public virtual float Y { get; set; }
        public virtual int Page { get; set; }
    }
}

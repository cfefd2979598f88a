namespace FormPlugin_TelnoZa.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.CodeDom.Compiler;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class LesionsAndFieldSizes_201707282047422 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LesionsAndFieldSizes));

        public string Id
        {
            get
            {
                return "201707282047422_LesionsAndFieldSizes";
            }
        }

        public string Source
        {
            get
            {
                return null;
            }
        }

        public string Target
        {
            get
            {
                return Resources.GetString("Target");
            }
        }
    }
}

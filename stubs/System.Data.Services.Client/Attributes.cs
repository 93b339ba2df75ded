// Stand-in for System.Data.Services.Common: the attributes that name a client record's key and the
// entity set it is stored in.
namespace System.Data.Services.Common
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class DataServiceKeyAttribute : Attribute
    {
        public DataServiceKeyAttribute(string keyName)
        {
            KeyNames = new[] { keyName };
        }

        public string[] KeyNames { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class EntitySetAttribute : Attribute
    {
        public EntitySetAttribute(string entitySet)
        {
            EntitySet = entitySet;
        }

        public string EntitySet { get; private set; }
    }
}

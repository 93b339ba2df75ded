// Stand-in for the Microsoft.LightSwitch runtime: the application, data-service and query contracts
// the generated code names in the Microsoft.LightSwitch namespace, and the queries over entities.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.LightSwitch
{
    public interface IApplication<TDataWorkspace>
    {
        TDataWorkspace CreateDataWorkspace();
    }

    public static class ApplicationProvider
    {
        public static object Current { get; internal set; }
    }

    public interface IDataServiceDetails
    {
        object DataWorkspace { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }

        void SaveChanges();
    }

    public interface IExecutable
    {
        bool CanExecute { get; }

        void Execute();
    }

    public interface IDataServiceQueryable : IEnumerable
    {
        Type ElementType { get; }
    }

    public interface IDataServiceQueryable<T> : IDataServiceQueryable, IEnumerable<T>
    {
    }

    /// <summary>A query that runs its source each time it is enumerated.</summary>
    internal sealed class DataServiceQuery<T> : IDataServiceQueryable<T>
    {
        private readonly Func<IEnumerable<T>> _source;

        public DataServiceQuery(Func<IEnumerable<T>> source)
        {
            _source = source;
        }

        public Type ElementType { get { return typeof(T); } }

        public IEnumerator<T> GetEnumerator() { return _source().ToList().GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class DataServiceQueryable
    {
        /// <summary>
        /// The predicate is a compiled delegate run in memory each time the result is enumerated,
        /// whereas LightSwitch's Where takes an expression and sends the filter with the query.
        /// </summary>
        public static IDataServiceQueryable<T> Where<T>(IDataServiceQueryable<T> source, Func<T, bool> predicate)
        {
            return new DataServiceQuery<T>(() => Enumerable.Where(source, predicate));
        }

        public static IDataServiceQueryable<T> OrderBy<T, TKey>(IDataServiceQueryable<T> source, Func<T, TKey> keySelector)
        {
            return new DataServiceQuery<T>(() => Enumerable.OrderBy(source, keySelector));
        }

        /// <summary>Related entities load when they are first read, so the query is unchanged.</summary>
        public static IDataServiceQueryable<T> Include<T>(IDataServiceQueryable<T> source, string path)
        {
            return source;
        }
    }

    /// <summary>
    /// Unlike LightSwitch's builder, which offers AddPropertyError and AddEntityError, this stub
    /// has no public way to add an error.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
        private readonly List<string> _errors = new List<string>();

        internal IList<string> Errors { get { return _errors; } }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
    }

    public interface IDataServiceImplementation
    {
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) where TDataService : IDataService;
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.Framework.Core
{
    /// <summary>Keeps the namespace that entity code imports.</summary>
    internal static class NamespaceMarker
    {
    }
}

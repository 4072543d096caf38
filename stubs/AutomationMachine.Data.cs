// Stand-in for Automation Machine's data layer: the host puts an in-memory data manager into the current context.
using System;
using System.Collections.Generic;

namespace AutomationMachine.Data
{
    public class ApplicationContext
    {
        public static ApplicationContext Current { get; } = new();

        public object Context { get; set; }

        public T GetContext<T>() => (T)Context;
    }

    public static class GuidUtilities
    {
        public static Guid ParseGuid(string text) => Guid.TryParse(text, out var guid) ? guid : Guid.Empty;
    }

    public class DataManager : List<BusinessObjects.Dependencies.DtapChain>, Domain.Persistence.IDataManagerContainer
    {
        public DataManager GetEnvironmentsRepository() => this;

        public DataManager GetAllDtapChains() => this;
    }

    namespace Domain.Persistence
    {
        public interface IDataManagerContainer
        {
            DataManager GetEnvironmentsRepository();
        }
    }

    namespace BusinessObjects.Dependencies
    {
        public class DtapChain
        {
            public Guid Id { get; set; }

            public List<Environment> Environments { get; } = new();
        }

        public class Environment
        {
            public Guid Id { get; set; }
        }
    }
}

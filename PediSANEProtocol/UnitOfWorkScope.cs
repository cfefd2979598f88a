using System;
using System.Web;

namespace PediSANEProtocol
{
    /// <summary>
    /// Represents a unit of work that can span multiple objects. Kept apart from the host's scope
    /// under its own HttpContext.Items key, so nesting one kind in the other does not mix them.
    /// </summary>
    public class UnitOfWorkScope : IDisposable
    {
        private const string ItemsKey = "PediSANEProtocol.UnitOfWorkScope";

        [ThreadStatic]
        protected static UnitOfWorkScope _CurrentScope;
        protected UnitOfWorkScope _ParentScope;
        // Do not use _DbContext directly, use "DbContext" property
        protected IfpPediSANEProtocolDbContext _DbContext;
        protected bool _DbContextOwned;
        protected bool _Disposed;

        /// <summary>
        /// Gets the current data context.
        /// </summary>
        public IfpPediSANEProtocolDbContext DbContext
        {
            get { return _DbContext; }
        }

        /// <summary>
        /// gets or sets the current scope.
        /// </summary>
        public static UnitOfWorkScope Current
        {
            get
            {
                if (HttpContext.Current == null)
                    return _CurrentScope;
                else
                    //Web environment
                    return (UnitOfWorkScope)HttpContext.Current.Items[ItemsKey];
            }
            set
            {
                if (HttpContext.Current == null)
                    _CurrentScope = value;
                else
                    //Web environment
                    HttpContext.Current.Items[ItemsKey] = value;
            }
        }

        /// <summary>
        /// Creates a unit of work scope that shares the data context of the enclosing scope, or
        /// owns a new one when there is none.
        /// </summary>
        public UnitOfWorkScope()
        {
            _ParentScope = Current;
            Current = this;
            if (_ParentScope != null && _ParentScope._DbContext != null)
                _DbContext = _ParentScope._DbContext;
            else
            {
                _DbContext = new fpPediSANEProtocolDbContext();
                _DbContextOwned = true;
            }
        }

        /// <summary>
        /// Saves all object changes made within this unit of work.
        /// </summary>
        /// <returns>The number of objects written to the underlying database.</returns>
        public int SaveChanges()
        {
            return _DbContext.SaveChanges();
        }

        /// <summary>
        /// Disposes the unit of work scope.
        /// </summary>
        public void Dispose()
        {
            if (!_Disposed)
            {
                _Disposed = true;
                try
                {
                    if (_DbContext != null && _DbContextOwned && _DbContext is IDisposable)
                        ((IDisposable)_DbContext).Dispose();
                    _DbContext = null;
                }
                finally
                {
                    Current = _ParentScope;
                }
            }
        }
    }
}

using System;
using System.Data.Entity;
using System.Web;

namespace FormPlugin_TelnoZa
{
    /// <summary>
    /// Represents a unit of work that can span multiple objects.
    /// </summary>
    public class UnitOfWorkScope : IDisposable
    {
        /// <summary>
        /// Required reuses the parent's context when there is one, RequiresNew always creates its
        /// own, and Suppress leaves the scope with no context.
        /// </summary>
        public enum UnitOfWorkScopeOption
        {
            Required,
            RequiresNew,
            Suppress
        }

        /// <summary>
        /// Outside a web request each thread tracks its own current scope. Inside a request,
        /// Current uses HttpContext.Items, so the scope lives with the request.
        /// </summary>
        [ThreadStatic]
        protected static UnitOfWorkScope _CurrentScope;
        protected UnitOfWorkScope _ParentScope;
        // Do not use _DbContext directly, use "DbContext" property
        protected IfpTelnoZaDbContext _DbContext;
        protected bool _DbContextOwned;
        protected bool _Disposed;

        /// <summary>
        /// Gets the current data context.
        /// </summary>
        public IfpTelnoZaDbContext DbContext
        {
            // Setting the context does not change _DbContextOwned; Dispose uses the flag set at
            // creation.
            get { return _DbContext; }
            set { _DbContext = value; }
        }

        /// <summary>
        /// gets the parent unit of work scope.
        /// </summary>
        public UnitOfWorkScope ParentScope
        {
            get { return _ParentScope; }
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
                    if (HttpContext.Current.Items["UnitOfWorkScope"] != null)
                        return (UnitOfWorkScope)HttpContext.Current.Items["UnitOfWorkScope"];
                    else
                        return null;
            }
            set
            {
                if (HttpContext.Current == null)
                    _CurrentScope = value;
                else
                    //Web environment
                    HttpContext.Current.Items["UnitOfWorkScope"] = value;
            }
        }

        /// <summary>
        /// Creates a new default unit of work scope with a new database context.
        /// </summary>
        public UnitOfWorkScope()
        {
            Init(UnitOfWorkScopeOption.Required);
        }

        /// <summary>
        /// Creates a new unit of work scope with a new or existing data context depending on the specified creation options.
        /// </summary>
        /// <param name="scopeOption">The scope creation option.</param>
        public UnitOfWorkScope(UnitOfWorkScopeOption scopeOption)
        {
            Init(scopeOption);
        }

        /// <summary>
        /// Saves all object changes made within this unit of work.
        /// </summary>
        /// <returns>The number of objects written to the underlying database.</returns>
        public int SaveChanges()
        {
            // This happens under Suppress or after Dispose.
            if (_DbContext == null)
            {
                throw new InvalidOperationException("UnitOfWorkScope.SaveChanges cannot be used when DbContext is null.");
            }
            return _DbContext.SaveChanges();
        }

        // Common initialization
        protected void Init(UnitOfWorkScopeOption scopeOption)
        {
            // The parent must be read before this scope replaces it as Current.
            _ParentScope = Current;
            Current = this;
            switch (scopeOption)
            {
                case UnitOfWorkScopeOption.RequiresNew:
                    CreateNewDbContext();
                    break;
                case UnitOfWorkScopeOption.Suppress:
                    _DbContext = null;
                    break;
                default:
                    // A shared context stays unowned, so disposing this scope leaves it open for
                    // the parent.
                    if (_ParentScope != null && _ParentScope._DbContext != null)
                        _DbContext = _ParentScope._DbContext;
                    else
                        CreateNewDbContext();
                    break;
            }
        }

        /// <summary>
        /// Creates a new data context...
        /// </summary>
        protected virtual void CreateNewDbContext()
        {
            _DbContext = new fpTelnoZaDbContext();
            _DbContextOwned = true;
        }

        /// <summary>
        /// Disposes the unit of work scope.
        /// </summary>
        public void Dispose()
        {
            // Repeated Dispose calls do nothing.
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
                    // This is in finally so the parent is restored even if disposing the context
                    // throws. Scopes must be disposed in reverse order of creation, or Current
                    // points at the wrong scope.
                    Current = _ParentScope;
                }
            }
        }
    }
}

// Stand-in of Koin's org.koin.core.scope.ScopeCallback, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.scope

/** Told when a scope it is registered on closes. */
interface ScopeCallback {
    /** Called by [scope]'s close, before its instances are dropped. */
    fun onScopeClose(scope: Scope)
}

// Stand-in of Koin's org.koin.core.component.KoinScopeComponent, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.component

/** An object that Koin.createScope gives a scope of its own: its id from the object, its qualifier the object's type, the object its source. */
interface KoinScopeComponent

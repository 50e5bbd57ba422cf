// Stand-in of Koin's org.koin.core.component.KoinComponent (and its DefaultImpls), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.component

import org.koin.core.Koin
import org.koin.core.context.GlobalContext

/** An object that reaches a container; by default (DefaultImpls.getKoin) the started global one. */
interface KoinComponent {
    /** The container: the global one unless overridden; throws when none is started. */
    fun getKoin(): Koin = GlobalContext.get()
}

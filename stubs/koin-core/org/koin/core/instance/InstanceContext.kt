// Stand-in of Koin's org.koin.core.instance.InstanceContext, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.instance

import org.koin.core.Koin
import org.koin.core.parameter.DefinitionParameters
import org.koin.core.scope.Scope

/** What a definition is called with: the container, the scope and the parameters. */
class InstanceContext(val koin: Koin, val scope: Scope, private val _parameters: (() -> DefinitionParameters)?) {
    /** The parameters, asked of the caller's function on first read; none when it gave no function. */
    val parameters: DefinitionParameters
        get() = asked ?: (_parameters?.invoke() ?: DefinitionParameters()).also { asked = it }

    private var asked: DefinitionParameters? = null
}

// Stand-in of Koin's org.koin.core.parameter.DefinitionParameters, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.parameter

import org.koin.core.error.NoParameterFoundException

/** The values given to a definition when a value is asked for, read by index. */
class DefinitionParameters(private vararg val values: Any?) {
    /** The value at index [i]; NoParameterFoundException when there is none. */
    operator fun get(i: Int): Any? =
        if (i in values.indices) values[i] else throw NoParameterFoundException("No parameter at index $i: only ${values.size} given")
}

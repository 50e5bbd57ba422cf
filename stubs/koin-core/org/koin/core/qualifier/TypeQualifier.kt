// Stand-in of Koin's org.koin.core.qualifier.TypeQualifier, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.qualifier

import kotlin.reflect.KClass

/** A qualifier that is a type; its value is the Java class name, equal when the types are. */
data class TypeQualifier(val type: KClass<*>) : Qualifier {
    override val value: String = type.java.name
}

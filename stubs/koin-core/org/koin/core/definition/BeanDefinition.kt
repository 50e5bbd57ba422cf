// Stand-in of Koin's org.koin.core.definition.BeanDefinition (and BeanDefinitionKt), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.definition

import kotlin.reflect.KClass
import org.koin.core.parameter.DefinitionParameters
import org.koin.core.qualifier.Qualifier
import org.koin.core.scope.Scope

/** How to make values of [primaryType] (also seen as [secondaryTypes]) under [qualifier], in the scopes of [scopeQualifier] (root when null). */
data class BeanDefinition<T>(
    val scopeQualifier: Qualifier?,
    val primaryType: KClass<*>,
    val qualifier: Qualifier?,
    val definition: (Scope, DefinitionParameters) -> T,
    val kind: Kind,
    var secondaryTypes: List<KClass<*>>,
    val options: Options,
    val properties: Properties
) {
    var callbacks: Callbacks<T> = Callbacks()

    /** Whether [clazz] is the primary type or one of the secondary types. */
    fun hasType(clazz: KClass<*>): Boolean = clazz == primaryType || clazz in secondaryTypes

    /** Whether this definition has type [clazz], qualifier [qualifier] and scope qualifier [scopeDefinition]. */
    fun `is`(clazz: KClass<*>, qualifier: Qualifier?, scopeDefinition: Qualifier?): Boolean =
        hasType(clazz) && this.qualifier == qualifier && scopeQualifier == scopeDefinition

    /** Whether this is a definition of [primary] that can be seen as [secondary]. */
    fun canBind(primary: KClass<*>, secondary: KClass<*>): Boolean = primaryType == primary && secondary in secondaryTypes
}

/** Key of a type and qualifier in an instance registry: the Java class name, then "::" and the qualifier value when there is one. */
fun indexKey(clazz: KClass<*>, qualifier: Qualifier?): String =
    if (qualifier == null) clazz.java.name else "${clazz.java.name}::${qualifier.value}"

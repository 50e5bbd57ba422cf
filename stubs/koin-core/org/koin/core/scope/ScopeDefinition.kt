// Stand-in of Koin's org.koin.core.scope.ScopeDefinition (and its Companion), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.scope

import org.koin.core.definition.BeanDefinition
import org.koin.core.definition.indexKey
import org.koin.core.error.DefinitionOverrideException
import org.koin.core.qualifier.Qualifier
import org.koin.core.qualifier.StringQualifier

/** The definitions that the scopes made for [qualifier] get; the root one is the container's own. */
data class ScopeDefinition(val qualifier: Qualifier, val isRoot: Boolean) {
    val definitions: HashSet<BeanDefinition<*>> = hashSetOf()

    /** Adds [beanDefinition]; one of the same type and qualifier is replaced with [forceOverride], else DefinitionOverrideException. */
    @Synchronized
    fun save(beanDefinition: BeanDefinition<*>, forceOverride: Boolean) {
        val existing = definitions.firstOrNull { it.primaryType == beanDefinition.primaryType && it.qualifier == beanDefinition.qualifier }
        if (existing != null) {
            if (!forceOverride) throw DefinitionOverrideException("A definition of '${indexKey(beanDefinition.primaryType, beanDefinition.qualifier)}' is already in scope '${qualifier.value}'")
            definitions.remove(existing)
        }
        definitions.add(beanDefinition)
    }

    /** Takes [beanDefinition] out. */
    @Synchronized
    fun remove(beanDefinition: BeanDefinition<*>) {
        definitions.remove(beanDefinition)
    }

    companion object {
        /** Id of the root scope. */
        const val ROOT_SCOPE_ID = "-Root-"

        /** Qualifier of the root scope definition. */
        val ROOT_SCOPE_QUALIFIER = StringQualifier(ROOT_SCOPE_ID)
    }
}

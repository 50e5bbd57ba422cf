// Stand-in of Koin's org.koin.core.registry.InstanceRegistry, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.registry

import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition
import org.koin.core.definition.Kind
import org.koin.core.definition.indexKey
import org.koin.core.error.DefinitionOverrideException
import org.koin.core.instance.FactoryInstanceFactory
import org.koin.core.instance.InstanceFactory
import org.koin.core.instance.SingleInstanceFactory
import org.koin.core.scope.Scope

/** The instance factories of [_scope]: every registry made for a scope reads and writes that scope's factories. */
class InstanceRegistry(val _koin: Koin, val _scope: Scope) {
    /** The scope's factories by index key of their type and qualifier; what is put here is what the scope's get uses. */
    val instances: MutableMap<String, InstanceFactory<*>>
        get() = _scope.factories

    /** Saves a factory of [definition]'s kind under the keys of its primary and secondary types; a key taken without [override] throws DefinitionOverrideException. */
    @Suppress("UNCHECKED_CAST")
    fun saveDefinition(definition: BeanDefinition<*>, override: Boolean) {
        val keys = (listOf(definition.primaryType) + definition.secondaryTypes).map { indexKey(it, definition.qualifier) }
        val map = instances
        synchronized(map) {
            if (!override) keys.firstOrNull { it in map }?.let {
                throw DefinitionOverrideException("A definition is already saved at key '$it'")
            }
            val def = definition as BeanDefinition<Any?>
            val factory = when (def.kind) {
                Kind.Single -> SingleInstanceFactory(_koin, def)
                Kind.Factory -> FactoryInstanceFactory(_koin, def)
            }
            keys.forEach { map[it] = factory }
        }
    }
}

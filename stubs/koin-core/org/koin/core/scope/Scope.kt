// Stand-in of Koin's org.koin.core.scope.Scope, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.scope

import java.util.concurrent.ConcurrentHashMap
import java.util.concurrent.CopyOnWriteArrayList
import kotlin.reflect.KClass
import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition
import org.koin.core.definition.indexKey
import org.koin.core.error.ClosedScopeException
import org.koin.core.error.MissingPropertyException
import org.koin.core.error.NoBeanDefFoundException
import org.koin.core.instance.InstanceContext
import org.koin.core.instance.InstanceFactory
import org.koin.core.logger.Logger
import org.koin.core.parameter.DefinitionParameters
import org.koin.core.qualifier.Qualifier
import org.koin.core.registry.InstanceRegistry

/** Values made from the definitions of a scope definition; it resolves its own definitions, then its source, then linked scopes, then the root scope. */
@Suppress("UNCHECKED_CAST")
data class Scope(val id: String, val _scopeDefinition: ScopeDefinition, private val _koin: Koin) {
    internal val factories: MutableMap<String, InstanceFactory<*>> = ConcurrentHashMap()
    private val registry = InstanceRegistry(_koin, this)
    private val linked = CopyOnWriteArrayList<Scope>()
    private val callbacks = CopyOnWriteArrayList<ScopeCallback>()
    private val parameterStack = CopyOnWriteArrayList<DefinitionParameters>()
    @Volatile private var source: Any? = null

    /** Whether close has been called; a closed scope's calls throw ClosedScopeException. */
    @Volatile var closed = false
        private set

    val koin: Koin get() = _koin

    val logger: Logger get() = _koin.logger

    init {
        synchronized(_scopeDefinition) { _scopeDefinition.definitions.toList() }.forEach { registry.saveDefinition(it, true) }
    }

    /** Whether the scope is still open. */
    fun isNotClosed(): Boolean = !closed

    /** The value of [clazz] under [qualifier]; NoBeanDefFoundException when no definition gives one. */
    fun <T> get(clazz: KClass<*>, qualifier: Qualifier?, parameters: (() -> DefinitionParameters)?): T =
        resolve(clazz, qualifier, parameters, true) as T

    /** The value of [clazz] under [qualifier], or null when no definition gives one. */
    fun <T> getOrNull(clazz: KClass<*>, qualifier: Qualifier?, parameters: (() -> DefinitionParameters)?): T? =
        resolve(clazz, qualifier, parameters, false) as T?

    /** The value of the definition of [primaryType] that can be seen as [secondaryType]; NoBeanDefFoundException when none. */
    fun <S> bind(primaryType: KClass<*>, secondaryType: KClass<*>, parameters: (() -> DefinitionParameters)?): S {
        val params = parametersOr(parameters)
        for (s in chain()) s.factories.values.firstOrNull { it.beanDefinition.canBind(primaryType, secondaryType) }
            ?.let { return it.get(InstanceContext(_koin, s, params)) as S }
        throw NoBeanDefFoundException("No definition of '${primaryType.java.name}' bound to '${secondaryType.java.name}'")
    }

    /** The values of every definition of type [clazz] here, in linked scopes and in the root scope. */
    fun <T> getAll(clazz: KClass<*>): List<T> {
        val params = parametersOr(null)
        return chain().flatMap { s ->
            s.factories.values.distinct().filter { it.beanDefinition.hasType(clazz) }.map { it.get(InstanceContext(_koin, s, params)) as T }
        }
    }

    /** Adds [scopes] to those looked in after this one's own definitions, in order. */
    fun linkTo(vararg scopes: Scope) {
        checkOpen()
        scopes.forEach { if (it != this) linked.addIfAbsent(it) }
    }

    /** Takes [scopes] out of the linked scopes. */
    fun unlink(vararg scopes: Scope) {
        checkOpen()
        linked.removeAll(scopes.toList())
    }

    /** Makes [t] the source: get of one of its types, without qualifier, gives it when this scope has no definition for that. */
    fun <T> setSource(t: T?) {
        checkOpen()
        source = t
    }

    /** Gives [parameters] to the definitions resolved here without their own, until cleared. */
    fun addParameters(parameters: DefinitionParameters) {
        checkOpen()
        parameterStack.add(parameters)
    }

    /** Forgets the parameters added to this scope. */
    fun clearParameters() = parameterStack.clear()

    /** Has [callback] told when this scope closes. */
    fun registerCallback(callback: ScopeCallback) {
        checkOpen()
        callbacks.add(callback)
    }

    /** Adds [beanDefinition] to this scope only, replacing one under the same key. */
    fun loadDefinition(beanDefinition: BeanDefinition<*>) {
        checkOpen()
        registry.saveDefinition(beanDefinition, true)
    }

    /** Drops the value this scope holds for [beanDefinition]; the next get makes a new one. */
    fun dropInstance(beanDefinition: BeanDefinition<*>) {
        checkOpen()
        factories[indexKey(beanDefinition.primaryType, beanDefinition.qualifier)]?.drop()
    }

    /** The property [key] as a string; MissingPropertyException when it has no value. */
    fun getProperty(key: String): String = getPropertyOrNull(key) ?: throw MissingPropertyException("Property '$key' not found")

    /** The property [key] as a string, or [defaultValue] when it has no value. */
    fun getProperty(key: String, defaultValue: String): String = getPropertyOrNull(key) ?: defaultValue

    /** The property [key] as a string, or null when it has no value. */
    fun getPropertyOrNull(key: String): String? = _koin.propertyRegistry.getProperty(key)?.toString()

    /** The scope of id [scopeID] in the same container. */
    fun getScope(scopeID: String): Scope = _koin.getScope(scopeID)

    /** Calls the registered callbacks, drops this scope's values and leaves the container's registry. */
    fun close() {
        if (closed) return
        _koin.logger.debug("| closing scope '$id'")
        callbacks.forEach { it.onScopeClose(this) }
        callbacks.clear()
        factories.values.distinct().forEach { it.drop() }
        factories.clear()
        linked.clear()
        parameterStack.clear()
        source = null
        closed = true
        _koin.scopeRegistry.deleteScope(this)
    }

    internal fun unloadDefinition(beanDefinition: BeanDefinition<*>) {
        factories.filterValues { it.beanDefinition == beanDefinition }.keys.mapNotNull { factories.remove(it) }.distinct().forEach { it.drop() }
    }

    private fun resolve(clazz: KClass<*>, qualifier: Qualifier?, parameters: (() -> DefinitionParameters)?, required: Boolean): Any? {
        val params = parametersOr(parameters)
        val key = indexKey(clazz, qualifier)
        factories[key]?.let { return it.get(InstanceContext(_koin, this, params)) }
        source?.let { if (qualifier == null && clazz.java.isInstance(it)) return it }
        for (s in chain().drop(1)) s.factories[key]?.let { return it.get(InstanceContext(_koin, s, params)) }
        if (required) throw NoBeanDefFoundException("No definition found for '$key' in scope '$id'")
        return null
    }

    private fun parametersOr(parameters: (() -> DefinitionParameters)?): (() -> DefinitionParameters)? {
        checkOpen()
        return parameters ?: parameterStack.lastOrNull()?.let { p -> { p } }
    }

    private fun chain(): List<Scope> = (listOf(this) + linked + _koin.rootScope).filter { it === this || !it.closed }.distinct()

    private fun checkOpen() {
        if (closed) throw ClosedScopeException("Scope '$id' is closed")
    }
}

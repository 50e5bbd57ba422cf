// Stand-in of Koin's org.koin.core.registry.ScopeRegistry, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.registry

import java.util.concurrent.ConcurrentHashMap
import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition
import org.koin.core.error.NoScopeDefFoundException
import org.koin.core.error.ScopeAlreadyCreatedException
import org.koin.core.module.Module
import org.koin.core.qualifier.Qualifier
import org.koin.core.scope.Scope
import org.koin.core.scope.ScopeDefinition

/** The scope definitions of a container, by qualifier value, and its open scopes, by id, the root scope among them. */
class ScopeRegistry(private val _koin: Koin) {
    private val scopes = ConcurrentHashMap<String, Scope>()
    val scopeDefinitions: MutableMap<String, ScopeDefinition> = ConcurrentHashMap()
    val rootScope: Scope

    init {
        val root = ScopeDefinition(ScopeDefinition.ROOT_SCOPE_QUALIFIER, true)
        scopeDefinitions[root.qualifier.value] = root
        rootScope = Scope(ScopeDefinition.ROOT_SCOPE_ID, root, _koin)
        scopes[rootScope.id] = rootScope
    }

    /** Opens scope [scopeId] from the scope definition of [qualifier] with [source]; NoScopeDefFoundException without one, ScopeAlreadyCreatedException for a taken id. */
    fun createScope(scopeId: String, qualifier: Qualifier, source: Any?): Scope {
        val definition = scopeDefinitions[qualifier.value]
            ?: throw NoScopeDefFoundException("No scope definition found for qualifier '${qualifier.value}'")
        val scope = Scope(scopeId, definition, _koin)
        if (scopes.putIfAbsent(scopeId, scope) != null) throw ScopeAlreadyCreatedException("A scope with id '$scopeId' is already created")
        scope.setSource(source)
        _koin.logger.debug("| created scope '$scopeId' of '${qualifier.value}'")
        return scope
    }

    /** Saves [bean] in the scope definition of its scope qualifier (root when null; made when missing) and loads it into the open scopes made from it. */
    fun declareDefinition(bean: BeanDefinition<*>) {
        val qualifier = bean.scopeQualifier ?: ScopeDefinition.ROOT_SCOPE_QUALIFIER
        val definition = scopeDefinitions.getOrPut(qualifier.value) { ScopeDefinition(qualifier, false) }
        definition.save(bean, bean.options.override)
        scopes.values.filter { it._scopeDefinition === definition }.forEach { it.loadDefinition(bean) }
    }

    /** Closes the open scope of id [scopeId], if any. */
    fun deleteScope(scopeId: String) {
        scopes[scopeId]?.let { deleteScope(it) }
    }

    /** Takes [scope] out of the open scopes and closes it. */
    fun deleteScope(scope: Scope) {
        scopes.remove(scope.id, scope)
        if (!scope.closed) scope.close()
    }

    /** The open scope of id [scopeId], or null. */
    fun getScopeOrNull(scopeId: String): Scope? = scopes[scopeId]

    /** The number of open scopes, the root scope included. */
    fun size(): Int = scopes.size

    /** Unloads each of [modules]. */
    fun unloadModules(modules: Iterable<Module>) = modules.forEach { unloadModules(it) }

    /** Takes the definitions of [module] out of their scope definitions and the open scopes, dropping their values. */
    fun unloadModules(module: Module) = module.definitions.forEach { bean ->
        scopeDefinitions[(bean.scopeQualifier ?: ScopeDefinition.ROOT_SCOPE_QUALIFIER).value]?.let { definition ->
            definition.remove(bean)
            scopes.values.filter { it._scopeDefinition === definition }.forEach { it.unloadDefinition(bean) }
        }
    }

    internal fun close() {
        scopes.values.filter { it !== rootScope }.forEach { it.close() }
        rootScope.close()
    }
}

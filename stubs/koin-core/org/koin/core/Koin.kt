// Stand-in of Koin's org.koin.core.Koin, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core

import kotlin.reflect.KClass
import org.koin.core.component.KoinScopeComponent
import org.koin.core.definition.Kind
import org.koin.core.error.MissingPropertyException
import org.koin.core.error.ScopeNotCreatedException
import org.koin.core.logger.EmptyLogger
import org.koin.core.logger.Logger
import org.koin.core.module.Module
import org.koin.core.parameter.DefinitionParameters
import org.koin.core.qualifier.Qualifier
import org.koin.core.qualifier.TypeQualifier
import org.koin.core.registry.PropertyRegistry
import org.koin.core.registry.ScopeRegistry
import org.koin.core.scope.Scope

/** A container: its definitions, scopes (the root one resolves get), properties and logger (EmptyLogger until set up). */
class Koin {
    var logger: Logger = EmptyLogger()
        private set
    val propertyRegistry = PropertyRegistry()
    val scopeRegistry = ScopeRegistry(this)
    val rootScope: Scope get() = scopeRegistry.rootScope

    /** Makes [logger] the one Koin's messages go through. */
    fun setupLogger(logger: Logger) {
        this.logger = logger
    }

    /** Declares the definitions of [modules] in their scope definitions; with [createEagerInstances] makes the root singles created at start. */
    fun loadModules(modules: List<Module>, createEagerInstances: Boolean) {
        val definitions = modules.flatMap { it.definitions }
        definitions.forEach { scopeRegistry.declareDefinition(it) }
        logger.info("loaded ${definitions.size} definitions")
        if (createEagerInstances) {
            definitions.filter { it.options.isCreatedAtStart && it.kind == Kind.Single && (it.scopeQualifier ?: rootScope._scopeDefinition.qualifier) == rootScope._scopeDefinition.qualifier }
                .forEach { rootScope.get<Any?>(it.primaryType, it.qualifier, null) }
            logger.debug("created eager instances")
        }
    }

    /** Takes the definitions of [modules] out and drops their values (the flag changes nothing here). */
    @Suppress("UNUSED_PARAMETER")
    fun unloadModules(modules: List<Module>, createEagerInstances: Boolean) {
        scopeRegistry.unloadModules(modules)
        logger.info("unloaded ${modules.size} modules")
    }

    /** The value of [clazz] under [qualifier] from the root scope; NoBeanDefFoundException when none. */
    fun <T> get(clazz: KClass<*>, qualifier: Qualifier?, parameters: (() -> DefinitionParameters)?): T = rootScope.get(clazz, qualifier, parameters)

    /** The value of [clazz] under [qualifier] from the root scope, or null when none. */
    fun <T> getOrNull(clazz: KClass<*>, qualifier: Qualifier?, parameters: (() -> DefinitionParameters)?): T? = rootScope.getOrNull(clazz, qualifier, parameters)

    /** The root scope's value of the definition of [primaryType] that can be seen as [secondaryType]. */
    fun <S> bind(primaryType: KClass<*>, secondaryType: KClass<*>, parameters: (() -> DefinitionParameters)?): S = rootScope.bind(primaryType, secondaryType, parameters)

    /** Opens scope [scopeId] from the scope definition of [qualifier] with [source]. */
    fun createScope(scopeId: String, qualifier: Qualifier, source: Any?): Scope = scopeRegistry.createScope(scopeId, qualifier, source)

    /** Opens the scope of [t]: id "class name@identity hash", qualifier TypeQualifier of its class, source [t]. */
    fun <T : KoinScopeComponent> createScope(t: T): Scope =
        createScope("${t.javaClass.name}@${System.identityHashCode(t)}", TypeQualifier(t.javaClass.kotlin), t)

    /** The open scope [scopeId], else a new one made like createScope. */
    fun getOrCreateScope(scopeId: String, qualifier: Qualifier, source: Any?): Scope =
        scopeRegistry.getScopeOrNull(scopeId) ?: createScope(scopeId, qualifier, source)

    /** The open scope [scopeId]; ScopeNotCreatedException when there is none. */
    fun getScope(scopeId: String): Scope =
        scopeRegistry.getScopeOrNull(scopeId) ?: throw ScopeNotCreatedException("No scope found for id '$scopeId'")

    /** The open scope [scopeId], or null. */
    fun getScopeOrNull(scopeId: String): Scope? = scopeRegistry.getScopeOrNull(scopeId)

    /** Closes the open scope [scopeId], if any. */
    fun deleteScope(scopeId: String) = scopeRegistry.deleteScope(scopeId)

    /** Sets property [key] to [value]. */
    fun setProperty(key: String, value: Any) = propertyRegistry.saveProperty(key, value)

    /** The value of property [key]; MissingPropertyException when it has none. */
    @Suppress("UNCHECKED_CAST")
    fun <T> getProperty(key: String): T =
        propertyRegistry.getProperty(key) as T? ?: throw MissingPropertyException("Property '$key' not found")

    /** The value of property [key], or [defaultValue] when it has none. */
    @Suppress("UNCHECKED_CAST")
    fun <T> getProperty(key: String, defaultValue: T): T = propertyRegistry.getProperty(key) as T? ?: defaultValue

    /** Removes property [key]. */
    fun deleteProperty(key: String) = propertyRegistry.deleteProperty(key)

    /** Closes every scope, the root one last, and forgets the properties. */
    fun close() {
        logger.debug("closing Koin")
        scopeRegistry.close()
        propertyRegistry.close()
    }
}

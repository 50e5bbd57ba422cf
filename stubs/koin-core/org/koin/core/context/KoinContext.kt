// Stand-in of Koin's org.koin.core.context.KoinContext, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.context

import org.koin.core.Koin
import org.koin.core.KoinApplication
import org.koin.core.module.Module

/** Holds the container that is started, if any. */
interface KoinContext {
    /** The started container; throws when none is. */
    fun get(): Koin

    /** The started container, or null. */
    fun getOrNull(): Koin?

    /** Starts a new application after [appDeclaration] has set it up; KoinAppAlreadyStartedException when one is started. */
    fun startKoin(appDeclaration: (KoinApplication) -> Unit): KoinApplication

    /** Starts [koinApplication]; KoinAppAlreadyStartedException when one is started. */
    fun startKoin(koinApplication: KoinApplication): KoinApplication

    /** Closes the started container and forgets it. */
    fun stopKoin()

    /** Loads [module] into the started container, making its eager instances. */
    fun loadKoinModules(module: Module)

    /** Loads [modules] into the started container, making their eager instances. */
    fun loadKoinModules(modules: List<Module>)

    /** Unloads [module] from the started container. */
    fun unloadKoinModules(module: Module)

    /** Unloads [modules] from the started container. */
    fun unloadKoinModules(modules: List<Module>)
}

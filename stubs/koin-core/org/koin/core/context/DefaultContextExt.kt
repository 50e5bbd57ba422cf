// Stand-in of Koin's org.koin.core.context.DefaultContextExtKt, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.context

import org.koin.core.KoinApplication
import org.koin.core.module.Module

/** Starts [koinApplication] in GlobalContext. */
fun startKoin(koinApplication: KoinApplication): KoinApplication = GlobalContext.startKoin(koinApplication)

/** Starts in GlobalContext an application set up by [appDeclaration]. */
fun startKoin(appDeclaration: (KoinApplication) -> Unit): KoinApplication = GlobalContext.startKoin(appDeclaration)

/** Stops GlobalContext's container. */
fun stopKoin() = GlobalContext.stopKoin()

/** Loads [module] into GlobalContext's container. */
fun loadKoinModules(module: Module) = GlobalContext.loadKoinModules(module)

/** Loads [modules] into GlobalContext's container. */
fun loadKoinModules(modules: List<Module>) = GlobalContext.loadKoinModules(modules)

/** Unloads [module] from GlobalContext's container. */
fun unloadKoinModules(module: Module) = GlobalContext.unloadKoinModules(module)

/** Unloads [modules] from GlobalContext's container. */
fun unloadKoinModules(modules: List<Module>) = GlobalContext.unloadKoinModules(modules)

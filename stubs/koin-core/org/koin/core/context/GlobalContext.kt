// Stand-in of Koin's org.koin.core.context.GlobalContext, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.context

import org.koin.core.Koin
import org.koin.core.KoinApplication
import org.koin.core.error.KoinAppAlreadyStartedException
import org.koin.core.module.Module

/** The process-wide context: at most one application started at a time. */
object GlobalContext : KoinContext {
    @Volatile private var app: KoinApplication? = null

    override fun get(): Koin = app?.koin ?: throw IllegalStateException("KoinApplication has not been started")

    override fun getOrNull(): Koin? = app?.koin

    /** The started application, or null. */
    fun getKoinApplicationOrNull(): KoinApplication? = app

    override fun startKoin(appDeclaration: (KoinApplication) -> Unit): KoinApplication {
        val koinApplication = KoinApplication()
        appDeclaration(koinApplication)
        return startKoin(koinApplication)
    }

    @Synchronized
    override fun startKoin(koinApplication: KoinApplication): KoinApplication {
        if (app != null) throw KoinAppAlreadyStartedException("A Koin Application has already been started")
        app = koinApplication
        return koinApplication
    }

    @Synchronized
    override fun stopKoin() {
        app?.koin?.close()
        app = null
    }

    override fun loadKoinModules(module: Module) = loadKoinModules(listOf(module))

    override fun loadKoinModules(modules: List<Module>) = get().loadModules(modules, true)

    override fun unloadKoinModules(module: Module) = unloadKoinModules(listOf(module))

    override fun unloadKoinModules(modules: List<Module>) = get().unloadModules(modules, true)
}

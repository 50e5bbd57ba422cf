// Stand-in of Koin's org.koin.core.instance.FactoryInstanceFactory, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.instance

import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition

/** Makes a new value at every get and holds none. */
class FactoryInstanceFactory<T>(koin: Koin, beanDefinition: BeanDefinition<T>) : InstanceFactory<T>(koin, beanDefinition) {
    /** Never holds a value. */
    override fun isCreated(): Boolean = false

    /** Holds nothing to drop. */
    override fun drop() {}

    /** A new value. */
    override fun get(context: InstanceContext): T = create(context)
}
